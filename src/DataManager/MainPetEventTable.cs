/*
 * Serves the main pet event rows, loaded from protobuf data and looked up by numeric event ID.
 * Each LoadData call deserializes a MainPetEventItem root into TableData. It then rebuilds
 * TableIndex from the root's parallel KeyList and ValueList arrays, so that each key maps to a row
 * position in ProtoList. Callers get the shared instance from GetInstance, load once, then call
 * GetDataByKey or GetDataList.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;


namespace DataManager
{
[ProtoContract]
public class MainPetEventItem
{
    /// <summary>
    /// 数组数据
    /// </summary>
    [ProtoMember(127)]  
    public MainPetEventItem [] ProtoList;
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
    ///事件名称
    ///</summary>
    [ProtoMember(2)]
    public String mainPetEventName;
    ///<summary>
    ///事件描述
    ///</summary>
    [ProtoMember(3)]
    public String mainPetEventDetail;
    ///<summary>
    ///对应功能
    ///</summary>
    [ProtoMember(4)]
    public String mainPetEvent;
    ///<summary>
    ///事件时间（小时）
    ///</summary>
    [ProtoMember(5)]
    public UInt32 eventSchedule;
    ///<summary>
    ///事件奖励
    ///</summary>
    [ProtoMember(6)]
    public UInt32 eventAward;
    /// <summary>
    /// Rows cannot be constructed outside this class; they are created by Serializer.Deserialize
    /// during loading.
    /// </summary>
    private MainPetEventItem()
    {
    }
}

public class MainPetEventTable
{
    private MainPetEventTable()
    {
    }

    public static MainPetEventTable GetInstance()
    {
        if (_instance == null)
        {
            _instance = new MainPetEventTable();
        }
        return _instance;
    }

    #region 查询数据

    /// <summary>
    /// 获得表格数据类型列表
    /// </summary>
    public MainPetEventItem[] GetDataList()
    {
        // TableData is null before the first load, which makes this throw. After loading, this
        // returns the deserialized row array, shared with every caller.
        return TableData.ProtoList;
    }

    /// <summary>
    /// 根据主键在列表中查找相应的“随身小精灵随机事件表”数据
    /// </summary>
    public MainPetEventItem GetDataByKey(UInt32 id)
    {
        MainPetEventItem instance = null;
        Int64 index = -1;
        UInt32 value;
        if (TableIndex.TryGetValue(id, out value))
        {
            index = TableIndex[id];
        }

        // Example: TableIndex {12: 0, 15: 1} makes GetDataByKey(15) return ProtoList[1] and
        // GetDataByKey(20) return null.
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
        TableData = Serializer.Deserialize<MainPetEventItem>(streamFile);
        TableIndex.Clear();
        streamFile.Close(); streamFile.Dispose();
        for (int i = 0; i < TableData.KeyList.Length; ++i)
        {
            // UInt32.Parse accepts only decimal text in the UInt32 range, so a key such as "-1" or
            // "abc" throws and stops the load partway through the index.
            TableIndex.Add(UInt32.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
        }
    }

    /// <summary>
    /// 读取文件中得到数据
    /// </summary>
    public void LoadData(string dataPath)
    {
        FileStream fs = new FileStream(dataPath + "MainPetEvent.dat", FileMode.Open);
        TableData = Serializer.Deserialize<MainPetEventItem>(fs);
        TableIndex.Clear();
        // The file is closed before indexing, because the remaining work uses only the
        // deserialized arrays.
        fs.Close(); fs.Dispose();
        for (int i = 0; i < TableData.KeyList.Length; ++i)
        {
            TableIndex.Add(UInt32.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
        }
    }
    #endregion

    ~MainPetEventTable()
    {
        TableIndex.Clear();
    }

    private static MainPetEventTable _instance = null;
    private MainPetEventItem TableData;
    private Dictionary<UInt32, UInt32> TableIndex = new Dictionary<UInt32, UInt32>();
}
}
