/*
 * Loads the mall goods table and looks up a row by its numeric key. Both LoadData overloads read a
 * protobuf-encoded MallItem root and store it in TableData. They then index its parallel KeyList
 * and ValueList, so each key leads to one position in ProtoList. All state sits on the single
 * instance from GetInstance, and lookups need a load to have run first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;


namespace DataManager
{
[ProtoContract]
public class MallItem
{
    /// <summary>
    /// 数组数据
    /// </summary>
    [ProtoMember(127)]  
    public MallItem [] ProtoList;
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
    ///商品
    ///</summary>
    [ProtoMember(1)]
    public UInt32 id;
    ///<summary>
    ///商品名字
    ///</summary>
    [ProtoMember(2)]
    public String Name;
    ///<summary>
    ///类型
    ///</summary>
    [ProtoMember(3)]
    public UInt32 ItemType;
    ///<summary>
    ///商品Id
    ///</summary>
    [ProtoMember(4)]
    public UInt32 ShopID;
    ///<summary>
    ///组
    ///</summary>
    [ProtoMember(5)]
    public UInt32 Group;
    ///<summary>
    ///表现icon
    ///</summary>
    [ProtoMember(6)]
    public String Resource;
    ///<summary>
    ///热销索引
    ///</summary>
    [ProtoMember(7)]
    public UInt32 Hot;
    ///<summary>
    ///热销索引
    ///</summary>
    [ProtoMember(8)]
    public String PrizeID;
    /// <summary>
    /// Private, so that in this code rows come from deserialization and not from other callers.
    /// </summary>
    private MallItem()
    {
    }
}

public class MallTable
{
    private MallTable()
    {
    }

    public static MallTable GetInstance()
    {
        if (_instance == null)
        {
            _instance = new MallTable();
        }
        return _instance;
    }

    #region 查询数据

    /// <summary>
    /// 获得表格数据类型列表
    /// </summary>
    public MallItem[] GetDataList()
    {
        // Hands out the stored array itself, so editing it edits the rows that GetDataByKey
        // returns.
        return TableData.ProtoList;
    }

    /// <summary>
    /// 根据主键在列表中查找相应的“商品表”数据
    /// </summary>
    public MallItem GetDataByKey(UInt32 id)
    {
        MallItem instance = null;
        Int64 index = -1;
        UInt32 value;
        // For a missing key, TryGetValue returns false, index stays -1 and the result is null.
        if (TableIndex.TryGetValue(id, out value))
        {
            index = TableIndex[id];
        }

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
        TableData = Serializer.Deserialize<MallItem>(streamFile);
        TableIndex.Clear();
        streamFile.Close(); streamFile.Dispose();
        // Every KeyList entry needs a ValueList entry at the same position: KeyList ["101","102"]
        // with ValueList [0,1] maps 101 to 0 and 102 to 1.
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
        FileStream fs = new FileStream(dataPath + "Mall.dat", FileMode.Open);
        TableData = Serializer.Deserialize<MallItem>(fs);
        TableIndex.Clear();
        // The file handle is released before indexing, which needs only the deserialized arrays.
        fs.Close(); fs.Dispose();
        for (int i = 0; i < TableData.KeyList.Length; ++i)
        {
            TableIndex.Add(UInt32.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
        }
    }
    #endregion

    ~MallTable()
    {
        TableIndex.Clear();
    }

    private static MallTable _instance = null;
    private MallItem TableData;
    /// <summary>
    /// Cleared and refilled on every load, never merged, so keys from an earlier load do not
    /// survive.
    /// </summary>
    private Dictionary<UInt32, UInt32> TableIndex = new Dictionary<UInt32, UInt32>();
}
}
