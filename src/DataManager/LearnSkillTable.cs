/*
 * Holds the skill-learning rows loaded from LearnSkill.dat or a byte array and looks them up by
 * numeric key. Loading replaces TableData with the deserialized root object. It then rebuilds
 * TableIndex from the parallel KeyList and ValueList arrays, mapping each key to its position in
 * ProtoList. Lookups read only TableIndex and ProtoList, and this shared state lives in the single
 * instance created lazily by GetInstance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;


namespace DataManager
{
[ProtoContract]
public class LearnSkillItem
{
    /// <summary>
    /// 数组数据
    /// </summary>
    [ProtoMember(127)]  
    public LearnSkillItem [] ProtoList;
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
    ///对应宠物
    ///</summary>
    [ProtoMember(2)]
    public String pet;
    ///<summary>
    ///技能ID
    ///</summary>
    [ProtoMember(3)]
    public UInt32 skill;
    ///<summary>
    ///技能等级
    ///</summary>
    [ProtoMember(4)]
    public UInt32 level;
    ///<summary>
    ///要谁学
    ///</summary>
    [ProtoMember(5)]
    public UInt32 need;
    ///<summary>
    ///需要消耗何物
    ///</summary>
    [ProtoMember(6)]
    public String needitem;
    /// <summary>
    /// Being private, this constructor keeps code outside the class from creating rows; rows and
    /// the root object come from Serializer.Deserialize in the loaders.
    /// </summary>
    private LearnSkillItem()
    {
    }
}

public class LearnSkillTable
{
    private LearnSkillTable()
    {
    }

    public static LearnSkillTable GetInstance()
    {
        if (_instance == null)
        {
            _instance = new LearnSkillTable();
        }
        return _instance;
    }

    #region 查询数据

    /// <summary>
    /// 获得表格数据类型列表
    /// </summary>
    public LearnSkillItem[] GetDataList()
    {
        // Returns the deserialized array itself rather than a copy, so a caller's changes to it
        // show up in later lookups. Before any LoadData, TableData is null and this throws.
        return TableData.ProtoList;
    }

    /// <summary>
    /// 根据主键在列表中查找相应的“表格名称”数据
    /// </summary>
    public LearnSkillItem GetDataByKey(UInt32 id)
    {
        LearnSkillItem instance = null;
        Int64 index = -1;
        UInt32 value;
        if (TableIndex.TryGetValue(id, out value))
        {
            index = TableIndex[id];
        }

        if (index != -1)
        {
            // ValueList entries are used directly as array positions: KeyList ["7","9"] with
            // ValueList [0,1] makes GetDataByKey(9) return ProtoList[1].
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
        TableData = Serializer.Deserialize<LearnSkillItem>(streamFile);
        TableIndex.Clear();
        // The stream can be closed before the index loop because the loop reads only the already
        // deserialized arrays.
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
        FileStream fs = new FileStream(dataPath + "LearnSkill.dat", FileMode.Open);
        TableData = Serializer.Deserialize<LearnSkillItem>(fs);
        TableIndex.Clear();
        fs.Close(); fs.Dispose();
        for (int i = 0; i < TableData.KeyList.Length; ++i)
        {
            TableIndex.Add(UInt32.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
        }
    }
    #endregion

    ~LearnSkillTable()
    {
        TableIndex.Clear();
    }

    private static LearnSkillTable _instance = null;
    private LearnSkillItem TableData;
    private Dictionary<UInt32, UInt32> TableIndex = new Dictionary<UInt32, UInt32>();
}
}
