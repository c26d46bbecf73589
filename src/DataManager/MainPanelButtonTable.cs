/*
 * Holds the main panel button table, whose rows are keyed by button name rather than by a number.
 * LoadData deserializes the MainPanelButtonItem root from bytes or from MainPanelButton.dat. It
 * fills TableIndex straight from the KeyList strings, pairing each with the ValueList entry at the
 * same position as a row index into ProtoList. GetDataByKey takes a name, resolves it through that
 * dictionary and returns the row, or null when the name is absent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;


namespace DataManager
{
/// <summary>
/// Field numbers 1 to 16 are the row columns, with name first. Numbers 124 to 127 hold the table's
/// row list and key arrays, so the two sets never share a number.
/// </summary>
[ProtoContract]
public class MainPanelButtonItem
{
    /// <summary>
    /// 数组数据
    /// </summary>
    [ProtoMember(127)]  
    public MainPanelButtonItem [] ProtoList;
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
    ///按钮名称
    ///</summary>
    [ProtoMember(1)]
    public String name;
    ///<summary>
    ///按钮简介
    ///</summary>
    [ProtoMember(2)]
    public String description;
    ///<summary>
    ///所在界面Main(主界面)、Sub(子界面)
    ///</summary>
    [ProtoMember(3)]
    public String location;
    ///<summary>
    ///是否领地界面可用
    ///</summary>
    [ProtoMember(4)]
    public UInt32 city;
    ///<summary>
    ///是否家园战斗界面可用
    ///</summary>
    [ProtoMember(5)]
    public UInt32 home1;
    ///<summary>
    ///是否共建界面可用
    ///</summary>
    [ProtoMember(6)]
    public UInt32 home2;
    ///<summary>
    ///是否副本内可用
    ///</summary>
    [ProtoMember(7)]
    public UInt32 duplicate;
    ///<summary>
    ///主按钮属性
    ///</summary>
    [ProtoMember(8)]
    public UInt32 attribute;
    ///<summary>
    ///下级是否有任务时隐藏
    ///</summary>
    [ProtoMember(9)]
    public UInt32 taskHide;
    ///<summary>
    ///按钮红点资源名称
    ///</summary>
    [ProtoMember(10)]
    public String redPoint;
    ///<summary>
    ///该按钮点击打开的对应panel、子界面UI名称 
    ///</summary>
    [ProtoMember(11)]
    public String openPanel;
    ///<summary>
    ///该按钮点击触发的lua方法
    ///</summary>
    [ProtoMember(12)]
    public String luaEvent;
    ///<summary>
    ///该按钮点击触发的lua方法的参数
    ///</summary>
    [ProtoMember(13)]
    public String luaArgs;
    ///<summary>
    ///红点ID
    ///</summary>
    [ProtoMember(14)]
    public UInt32 redDotId;
    ///<summary>
    ///guide_id
    ///</summary>
    [ProtoMember(15)]
    public UInt32 guideId;
    ///<summary>
    ///panel名称
    ///</summary>
    [ProtoMember(16)]
    public String panelName;
    private MainPanelButtonItem()
    {
    }
}

public class MainPanelButtonTable
{
    private MainPanelButtonTable()
    {
    }

    /// <summary>
    /// Lazily creates the one shared table on first use.
    /// </summary>
    public static MainPanelButtonTable GetInstance()
    {
        if (_instance == null)
        {
            _instance = new MainPanelButtonTable();
        }
        return _instance;
    }

    #region 查询数据

    /// <summary>
    /// 获得表格数据类型列表
    /// </summary>
    public MainPanelButtonItem[] GetDataList()
    {
        return TableData.ProtoList;
    }

    /// <summary>
    /// 根据主键在列表中查找相应的“主界面按钮配置表”数据
    /// </summary>
    public MainPanelButtonItem GetDataByKey(String name)
    {
        MainPanelButtonItem instance = null;
        Int64 index = -1;
        UInt32 value;
        // The dictionary uses the default string comparer, so matching is exact and
        // case-sensitive. A null name makes TryGetValue throw ArgumentNullException.
        if (TableIndex.TryGetValue(name, out value))
        {
            index = TableIndex[name];
        }

        if (index != -1)
        {
            // A missing name keeps index at -1 and skips this line, so the method returns null. A
            // name mapped to 4 returns ProtoList[4].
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
        TableData = Serializer.Deserialize<MainPanelButtonItem>(streamFile);
        TableIndex.Clear();
        streamFile.Close(); streamFile.Dispose();
        for (int i = 0; i < TableData.KeyList.Length; ++i)
        {
            // Keys go in as they are, with no parsing, so any string is accepted. A repeated name
            // or a null entry makes Add throw.
            TableIndex.Add(TableData.KeyList[i], TableData.ValueList[i]);
        }
    }

    /// <summary>
    /// 读取文件中得到数据
    /// </summary>
    public void LoadData(string dataPath)
    {
        FileStream fs = new FileStream(dataPath + "MainPanelButton.dat", FileMode.Open);
        TableData = Serializer.Deserialize<MainPanelButtonItem>(fs);
        TableIndex.Clear();
        fs.Close(); fs.Dispose();
        for (int i = 0; i < TableData.KeyList.Length; ++i)
        {
            TableIndex.Add(TableData.KeyList[i], TableData.ValueList[i]);
        }
    }
    #endregion

    ~MainPanelButtonTable()
    {
        TableIndex.Clear();
    }

    private static MainPanelButtonTable _instance = null;
    private MainPanelButtonItem TableData;
    /// <summary>
    /// Keyed by String; the name parameter of GetDataByKey is looked up here directly.
    /// </summary>
    private Dictionary<String, UInt32> TableIndex = new Dictionary<String, UInt32>();
}
}
