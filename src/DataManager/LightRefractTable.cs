/*
 * Provides the light refraction and reflection table: rows are deserialized with protobuf-net from
 * LightRefract.dat or from bytes and indexed by their numeric key. The root LightRefractItem
 * carries the rows in ProtoList plus parallel KeyList and ValueList arrays, which LoadData turns
 * into TableIndex, mapping each key to a row position. GetDataByKey resolves a key through
 * TableIndex into ProtoList, so it depends on ValueList positions staying inside ProtoList.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;


namespace DataManager
{
/// <summary>
/// One class is both the row type and the file root. Fields 1 to 12 are a row's columns, and fields
/// 124 to 127 carry the row list and its key index on the root object.
/// </summary>
[ProtoContract]
public class LightRefractItem
{
    /// <summary>
    /// 数组数据
    /// </summary>
    [ProtoMember(127)]  
    public LightRefractItem [] ProtoList;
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
    ///名称(注释)
    ///</summary>
    [ProtoMember(2)]
    public String name;
    ///<summary>
    ///0:法线;10:介质折射;11:镜面反射;21:入射光;51:折射光;52:反射光;30:迫降点(由脚本决定最终反射方向)
    ///</summary>
    [ProtoMember(3)]
    public UInt32 type;
    ///<summary>
    ///本条折射介质在介质表MediumTable中id;-1:无;10.1:不改边线;10.2:改边线
    ///</summary>
    [ProtoMember(4)]
    public String mediumId;
    ///<summary>
    ///介质大小*;ex:5|5|5
    ///</summary>
    [ProtoMember(5)]
    public String mediumSize;
    ///<summary>
    ///本条入射光编号,在配置表里LightShowTable
    ///</summary>
    [ProtoMember(6)]
    public UInt32 IncidentRayId;
    ///<summary>
    ///入射光大小*;此物体的相对值
    ///</summary>
    [ProtoMember(7)]
    public String IncidentRaySize;
    ///<summary>
    ///入射光的旋转;=0不变;>0增加角度;<0减少角度
    ///</summary>
    [ProtoMember(8)]
    public UInt32 IncidentRayRotation;
    ///<summary>
    ///本折射光下一阶段是否显示,在LightShowTable表里;-1:不显示
    ///</summary>
    [ProtoMember(9)]
    public UInt32 RefractionId;
    ///<summary>
    ///折射光大小*;此物体的相对值
    ///</summary>
    [ProtoMember(10)]
    public String RefractionSize;
    ///<summary>
    ///折射光的旋转;=0不变;>0增加角度;<0减少角度
    ///</summary>
    [ProtoMember(11)]
    public UInt32 RefractionRotation;
    ///<summary>
    ///折射光的距离*
    ///</summary>
    [ProtoMember(12)]
    public String RefractionDistance;
    private LightRefractItem()
    {
    }
}

public class LightRefractTable
{
    private LightRefractTable()
    {
    }

    /// <summary>
    /// Creates the table lazily on the first call. Every later call returns that same object, so
    /// data loaded through one caller is seen by all.
    /// </summary>
    public static LightRefractTable GetInstance()
    {
        if (_instance == null)
        {
            _instance = new LightRefractTable();
        }
        return _instance;
    }

    #region 查询数据

    /// <summary>
    /// 获得表格数据类型列表
    /// </summary>
    public LightRefractItem[] GetDataList()
    {
        return TableData.ProtoList;
    }

    /// <summary>
    /// 根据主键在列表中查找相应的“反射配置表”数据
    /// </summary>
    public LightRefractItem GetDataByKey(UInt32 id)
    {
        LightRefractItem instance = null;
        Int64 index = -1;
        UInt32 value;
        if (TableIndex.TryGetValue(id, out value))
        {
            index = TableIndex[id];
        }

        // Only a found key reaches the array. A missing key returns null without touching
        // TableData, so a lookup made before any load returns null instead of throwing.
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
        TableData = Serializer.Deserialize<LightRefractItem>(streamFile);
        // The index is cleared only after deserialization returns, so if the bytes fail to parse,
        // the earlier TableData and index both stay in place.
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
        // FileMode.Open requires the file to exist. dataPath is prefixed directly, so "Tables/"
        // yields "Tables/LightRefract.dat".
        FileStream fs = new FileStream(dataPath + "LightRefract.dat", FileMode.Open);
        TableData = Serializer.Deserialize<LightRefractItem>(fs);
        TableIndex.Clear();
        fs.Close(); fs.Dispose();
        for (int i = 0; i < TableData.KeyList.Length; ++i)
        {
            TableIndex.Add(UInt32.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
        }
    }
    #endregion

    ~LightRefractTable()
    {
        TableIndex.Clear();
    }

    private static LightRefractTable _instance = null;
    private LightRefractItem TableData;
    /// <summary>
    /// Maps each parsed key to a ProtoList position and is rebuilt from scratch on every LoadData.
    /// </summary>
    private Dictionary<UInt32, UInt32> TableIndex = new Dictionary<UInt32, UInt32>();
}
}
