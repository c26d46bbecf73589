/*
 * Keeps the Make table rows in memory and retrieves them by numeric ID. Data comes from Make.dat
 * or a byte array and is deserialized with protobuf-net into one MakeItem root, whose ProtoList
 * holds the rows. After parsing, LoadData turns the root's KeyList strings into UInt32 keys and
 * maps each to the matching ValueList entry, which is a row position. GetDataByKey resolves keys
 * through that map, while GetDataList exposes the whole row array.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;


namespace DataManager
{
[ProtoContract]
public class MakeItem
{
    /// <summary>
    /// 数组数据
    /// </summary>
    [ProtoMember(127)]  
    public MakeItem [] ProtoList;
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
    ///ID
    ///</summary>
    [ProtoMember(1)]
    public UInt32 id;
    ///<summary>
    ///制作类型描述
    ///</summary>
    [ProtoMember(2)]
    public String des;
    ///<summary>
    ///大分类
    ///</summary>
    [ProtoMember(3)]
    public UInt32 type1;
    ///<summary>
    ///小分类
    ///</summary>
    [ProtoMember(4)]
    public UInt32 type2;
    ///<summary>
    ///是否已解锁
    ///</summary>
    [ProtoMember(5)]
    public UInt32 isLock;
    ///<summary>
    ///制作时间
    ///</summary>
    [ProtoMember(6)]
    public UInt32 cd;
    ///<summary>
    ///合成位置
    ///</summary>
    [ProtoMember(7)]
    public String location;
    ///<summary>
    ///消耗欢乐豆
    ///</summary>
    [ProtoMember(8)]
    public UInt32 consumeBeans;
    ///<summary>
    ///兑换ID
    ///</summary>
    [ProtoMember(9)]
    public UInt32 exchangeId;
    ///<summary>
    ///SDK配置的ID
    ///</summary>
    [ProtoMember(10)]
    public String SdkID;
    private MakeItem()
    {
    }
}

public class MakeTable
{
    private MakeTable()
    {
    }

    /// <summary>
    /// Repeated calls return the object made on the first call, so TableData and TableIndex are
    /// shared across the program.
    /// </summary>
    public static MakeTable GetInstance()
    {
        if (_instance == null)
        {
            _instance = new MakeTable();
        }
        return _instance;
    }

    #region 查询数据

    /// <summary>
    /// 获得表格数据类型列表
    /// </summary>
    public MakeItem[] GetDataList()
    {
        return TableData.ProtoList;
    }

    /// <summary>
    /// 根据主键在列表中查找相应的“表格名称”数据
    /// </summary>
    public MakeItem GetDataByKey(UInt32 id)
    {
        MakeItem instance = null;
        // Int64 rather than UInt32, so that -1 can stand for "not found" without clashing with any
        // real row position.
        Int64 index = -1;
        UInt32 value;
        if (TableIndex.TryGetValue(id, out value))
        {
            index = TableIndex[id];
        }

        if (index != -1)
        {
            // A ValueList number beyond ProtoList's bounds makes this indexing throw
            // IndexOutOfRangeException.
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
        TableData = Serializer.Deserialize<MakeItem>(streamFile);
        // This runs after deserialization, so a corrupt byte array leaves the previous table
        // intact; from this point on, the old index is gone.
        TableIndex.Clear();
        streamFile.Close(); streamFile.Dispose();
        for (int i = 0; i < TableData.KeyList.Length; ++i)
        {
            TableIndex.Add(UInt32.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
        }
    }

    /// <summary>
    /// 读取文件中得到数据
    /// </summary>
    public void LoadData(string dataPath)
    {
        // dataPath is concatenated directly with the file name, so "Config/" becomes
        // "Config/Make.dat". A missing file throws before any state changes.
        FileStream fs = new FileStream(dataPath + "Make.dat", FileMode.Open);
        TableData = Serializer.Deserialize<MakeItem>(fs);
        TableIndex.Clear();
        fs.Close(); fs.Dispose();
        for (int i = 0; i < TableData.KeyList.Length; ++i)
        {
            TableIndex.Add(UInt32.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
        }
    }
    #endregion

    ~MakeTable()
    {
        TableIndex.Clear();
    }

    private static MakeTable _instance = null;
    private MakeItem TableData;
    /// <summary>
    /// Rebuilt on each load, and empty until the first successful LoadData.
    /// </summary>
    private Dictionary<UInt32, UInt32> TableIndex = new Dictionary<UInt32, UInt32>();
}
}
