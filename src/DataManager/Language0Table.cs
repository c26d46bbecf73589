/*
 * Loads a language table from a protobuf stream or a .dat file and serves its rows by numeric key.
 * LoadData deserializes one root Language0Item whose ProtoList holds the rows. It then fills
 * TableIndex by pairing each parsed KeyList entry with the ValueList entry at the same position,
 * which is a row position in ProtoList. GetDataByKey goes through that index and GetDataList hands
 * back the row array, so both rely on a successful LoadData on the one instance from GetInstance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;


namespace DataManager
{
[ProtoContract]
public class Language0Item
{
    /// <summary>
    /// 数组数据
    /// </summary>
    [ProtoMember(127)]  
    public Language0Item [] ProtoList;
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
    ///语言key
    ///</summary>
    [ProtoMember(1)]
    public UInt32 id;
    ///<summary>
    ///简体中文
    ///</summary>
    [ProtoMember(2)]
    public String simplifiedChinese;
    ///<summary>
    ///繁體中文
    ///</summary>
    [ProtoMember(3)]
    public String traditionalChinese;
    private Language0Item()
    {
    }
}

public class Language0Table
{
    private Language0Table()
    {
    }

    public static Language0Table GetInstance()
    {
        if (_instance == null)
        {
            _instance = new Language0Table();
        }
        return _instance;
    }

    #region 查询数据

    /// <summary>
    /// 获得表格数据类型列表
    /// </summary>
    public Language0Item[] GetDataList()
    {
        return TableData.ProtoList;
    }

    /// <summary>
    /// 根据主键在列表中查找相应的“表格名称”数据
    /// </summary>
    public Language0Item GetDataByKey(UInt32 id)
    {
        Language0Item instance = null;
        // -1 marks "not found". Int64 keeps every UInt32 row position apart from this sentinel. An
        // unknown key such as 999 leaves it at -1, and the method returns null.
        Int64 index = -1;
        UInt32 value;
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
        TableData = Serializer.Deserialize<Language0Item>(streamFile);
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
        // dataPath is joined by plain concatenation, so it needs a trailing separator: "Data/"
        // gives "Data/Language0.dat".
        FileStream fs = new FileStream(dataPath + "Language0.dat", FileMode.Open);
        TableData = Serializer.Deserialize<Language0Item>(fs);
        TableIndex.Clear();
        fs.Close(); fs.Dispose();
        // A repeated key makes Add throw, and a key that is not a decimal UInt32 makes Parse
        // throw; either way the index is left partly filled.
        for (int i = 0; i < TableData.KeyList.Length; ++i)
        {
            TableIndex.Add(UInt32.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
        }
    }
    #endregion

    ~Language0Table()
    {
        TableIndex.Clear();
    }

    private static Language0Table _instance = null;
    private Language0Item TableData;
    private Dictionary<UInt32, UInt32> TableIndex = new Dictionary<UInt32, UInt32>();
}
}
