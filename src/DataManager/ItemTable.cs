using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;


namespace DataManager
{
/// <summary>
/// One deserialized ItemItem serves two roles: the root holds every row in ProtoList plus the key
/// index in KeyList/ValueList, while each row only uses the column members 1 to 48.
/// </summary>
[ProtoContract]
public class ItemItem
{
    /// <summary>
    /// 数组数据
    /// </summary>
    [ProtoMember(127)]  
    public ItemItem [] ProtoList;
    /// <summary>
    /// 数组数据的键列表
    /// </summary>
    [ProtoMember(126)]
    public String [] KeyList;
    /// <summary>
    /// 数组数据的值列表
    /// </summary>
    [ProtoMember(125)]
    public UInt32 [] ValueList;
    /// <summary>
    /// 数组数据的键列名列表
    /// </summary>
    [ProtoMember(124)]
    public String [] KeyColumNameList;  
    ///<summary>
    ///物品
    ///</summary>
    [ProtoMember(1)]
    public UInt32 id;
    ///<summary>
    ///物品名
    ///</summary>
    [ProtoMember(2)]
    public String name;
    ///<summary>
    ///icon资源
    ///</summary>
    [ProtoMember(3)]
    public String resource;
    ///<summary>
    ///使用后效果
    ///</summary>
    [ProtoMember(4)]
    public UInt32 afterEffect;
    ///<summary>
    ///类型
    ///</summary>
    [ProtoMember(5)]
    public UInt32 type;
    ///<summary>
    ///使用type
    ///</summary>
    [ProtoMember(6)]
    public UInt32 Funtype;
    ///<summary>
    ///使用值
    ///</summary>
    [ProtoMember(7)]
    public UInt32 Funval;
    ///<summary>
    ///宠物食物类型
    ///</summary>
    [ProtoMember(8)]
    public UInt32 subType;
    ///<summary>
    ///使用技能
    ///</summary>
    [ProtoMember(9)]
    public UInt32 skill1;
    ///<summary>
    ///使用技能1
    ///</summary>
    [ProtoMember(10)]
    public UInt32 skill2;
    ///<summary>
    ///使用技能2
    ///</summary>
    [ProtoMember(11)]
    public UInt32 skill3;
    ///<summary>
    ///品质
    ///</summary>
    [ProtoMember(12)]
    public UInt32 quality;
    ///<summary>
    ///包裹
    ///</summary>
    [ProtoMember(13)]
    public UInt32 package;
    ///<summary>
    ///验证值
    ///</summary>
    [ProtoMember(14)]
    public UInt32 evol;
    ///<summary>
    ///道具描述
    ///</summary>
    [ProtoMember(15)]
    public String funDes;
    ///<summary>
    ///竞技场排行青铜
    ///</summary>
    [ProtoMember(16)]
    public String des;
    ///<summary>
    ///孵化宠物ID
    ///</summary>
    [ProtoMember(17)]
    public UInt32 hatchPetID;
    ///<summary>
    ///孵化时间
    ///</summary>
    [ProtoMember(18)]
    public UInt32 hatchPetTime;
    ///<summary>
    ///限时
    ///</summary>
    [ProtoMember(19)]
    public UInt32 timeLimit;
    ///<summary>
    ///消耗
    ///</summary>
    [ProtoMember(20)]
    public UInt32 consume;
    ///<summary>
    ///绑定
    ///</summary>
    [ProtoMember(21)]
    public UInt32 isBond;
    ///<summary>
    ///是否可丢弃
    ///</summary>
    [ProtoMember(22)]
    public UInt32 isDestory;
    ///<summary>
    ///最大量
    ///</summary>
    [ProtoMember(23)]
    public UInt32 max;
    ///<summary>
    ///Vip等级
    ///</summary>
    [ProtoMember(24)]
    public UInt32 vipGrade;
    ///<summary>
    ///出售价（0不可卖）
    ///</summary>
    [ProtoMember(25)]
    public UInt32 canSale;
    ///<summary>
    ///市场最低价
    ///</summary>
    [ProtoMember(26)]
    public UInt32 price;
    ///<summary>
    ///模型动画ID
    ///</summary>
    [ProtoMember(27)]
    public UInt32 interAnimaId;
    ///<summary>
    ///拾取类型
    ///</summary>
    [ProtoMember(28)]
    public UInt32 dropId;
    ///<summary>
    ///小怪ID(DropNPCID)
    ///</summary>
    [ProtoMember(29)]
    public UInt32 carryNpcId;
    ///<summary>
    ///爆炸将时间
    ///</summary>
    [ProtoMember(30)]
    public String boomTime;
    ///<summary>
    ///爆炸强度
    ///</summary>
    [ProtoMember(31)]
    public UInt32 boomIntensity;
    ///<summary>
    ///爆炸半径
    ///</summary>
    [ProtoMember(32)]
    public String boomRadius;
    ///<summary>
    ///震屏
    ///</summary>
    [ProtoMember(33)]
    public String shockScreen;
    ///<summary>
    ///碰触后表现
    ///</summary>
    [ProtoMember(34)]
    public UInt32 isFire;
    ///<summary>
    ///生命值
    ///</summary>
    [ProtoMember(35)]
    public String Hp;
    ///<summary>
    ///持续时间
    ///</summary>
    [ProtoMember(36)]
    public String fireItemPoint;
    ///<summary>
    ///特效资源文件
    ///</summary>
    [ProtoMember(37)]
    public String fireEffect;
    ///<summary>
    ///移动速度率
    ///</summary>
    [ProtoMember(38)]
    public String moveSpeedRate;
    ///<summary>
    ///销毁时间
    ///</summary>
    [ProtoMember(39)]
    public String destoryTime;
    ///<summary>
    ///手持数量
    ///</summary>
    [ProtoMember(40)]
    public UInt32 handNum;
    ///<summary>
    ///半径
    ///</summary>
    [ProtoMember(41)]
    public String throwRadius;
    ///<summary>
    ///伤害
    ///</summary>
    [ProtoMember(42)]
    public String throwDeal;
    ///<summary>
    ///是否为item0_渔具
    ///</summary>
    [ProtoMember(43)]
    public UInt32 Isitem0_fishTool;
    ///<summary>
    ///附加状态
    ///</summary>
    [ProtoMember(44)]
    public UInt32 statusId;
    ///<summary>
    ///生成NPCID
    ///</summary>
    [ProtoMember(45)]
    public UInt32 NpcId;
    ///<summary>
    ///是否已删除
    ///</summary>
    [ProtoMember(46)]
    public UInt32 isDelete;
    ///<summary>
    ///获取方式类型
    ///</summary>
    [ProtoMember(47)]
    public String approachType;
    ///<summary>
    ///获取方式细节
    ///</summary>
    [ProtoMember(48)]
    public String approachDetails;
    /// <summary>
    /// Private so rows come only from deserialization; protobuf-net can still build the type
    /// through this non-public constructor.
    /// </summary>
    private ItemItem()
    {
    }
}

/// <summary>
/// Lazily created singleton holding the item table; it is empty until one of the LoadData overloads
/// has run.
/// </summary>
public class ItemTable
{
    private ItemTable()
    {
    }

    /// <summary>
    /// The first caller creates the instance; later calls return the same object, so data loaded
    /// once is seen everywhere.
    /// </summary>
    public static ItemTable GetInstance()
    {
        if (_instance == null)
        {
            _instance = new ItemTable();
        }
        return _instance;
    }

    #region 查询数据

    /// <summary>
    /// 获得表格数据类型列表
    /// </summary>
    public ItemItem[] GetDataList()
    {
        // Throws NullReferenceException if called before any LoadData, because TableData is still
        // null.
        return TableData.ProtoList;
    }

    /// <summary>
    /// 根据主键在列表中查找相应的“物品配置表”数据
    /// </summary>
    public ItemItem GetDataByKey(UInt32 id)
    {
        ItemItem instance = null;
        Int64 index = -1;
        UInt32 value;
        if (TableIndex.TryGetValue(id, out value))
        {
            index = TableIndex[id];
        }

        // -1 marks "not found"; Int64 holds every UInt32 position as well as this sentinel.
        if (index != -1)
        {
            instance = TableData.ProtoList[index];
        }
        return instance;
    }
    #endregion

    #region 表格数据加载

    /// <summary>
    /// 读取内存流中得到数据
    /// </summary>
    public void LoadData(byte[] stramByte)
    {
        Stream streamFile = new MemoryStream(stramByte);
        TableData = Serializer.Deserialize<ItemItem>(streamFile);
        // The old index is cleared so a reload does not mix keys with the rows of a previous load.
        TableIndex.Clear();
        streamFile.Close(); streamFile.Dispose();
        // KeyList and ValueList are read pairwise, so ValueList must be at least as long as
        // KeyList.
        for (int i = 0; i < TableData.KeyList.Length; ++i)
        {
            // UInt32.Parse throws on a non-numeric key, and Add throws on a duplicate key, so
            // either stops the load.
            TableIndex.Add(UInt32.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
        }
    }

    /// <summary>
    /// 读取文件中得到数据
    /// </summary>
    public void LoadData(string dataPath)
    {
        // dataPath is joined by plain concatenation, so it must end with a path separator;
        // FileMode.Open throws if the file is missing.
        FileStream fs = new FileStream(dataPath + "Item.dat", FileMode.Open);
        TableData = Serializer.Deserialize<ItemItem>(fs);
        TableIndex.Clear();
        fs.Close(); fs.Dispose();
        for (int i = 0; i < TableData.KeyList.Length; ++i)
        {
            TableIndex.Add(UInt32.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
        }
    }
    #endregion

    ~ItemTable()
    {
        // Clears the index when the finalizer runs; the table rows themselves are left untouched.
        TableIndex.Clear();
    }

    private static ItemTable _instance = null;
    private ItemItem TableData;
    /// <summary>
    /// Maps each row key to that row's position in TableData.ProtoList.
    /// </summary>
    private Dictionary<UInt32, UInt32> TableIndex = new Dictionary<UInt32, UInt32>();
}
}
