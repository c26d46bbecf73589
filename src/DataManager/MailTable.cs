/*
 * Loads the mail definition table and answers lookups by mail ID. Either LoadData overload
 * deserializes a MailItem root from protobuf data and keeps it as TableData. It then rebuilds
 * TableIndex from KeyList and ValueList, which pair each key string with a row position in
 * ProtoList. GetDataByKey and GetDataList read that state on the single instance returned by
 * GetInstance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;


namespace DataManager
{
[ProtoContract]
public class MailItem
{
    /// <summary>
    /// 数组数据
    /// </summary>
    [ProtoMember(127)]  
    public MailItem [] ProtoList;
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
    ///转义符
    ///</summary>
    [ProtoMember(1)]
    public UInt32 ID;
    ///<summary>
    ///邮件类型
    ///</summary>
    [ProtoMember(2)]
    public UInt32 MailType;
    ///<summary>
    ///附件类型
    ///</summary>
    [ProtoMember(3)]
    public UInt32 AttachFlag;
    ///<summary>
    ///邮件来源
    ///</summary>
    [ProtoMember(4)]
    public String Sender;
    ///<summary>
    ///限定类型
    ///</summary>
    [ProtoMember(5)]
    public UInt32 Conditiontype;
    ///<summary>
    ///触发条件等级
    ///</summary>
    [ProtoMember(6)]
    public UInt32 Conditionvalue;
    ///<summary>
    ///邮件标题
    ///</summary>
    [ProtoMember(7)]
    public String Title;
    ///<summary>
    ///邮件内容
    ///</summary>
    [ProtoMember(8)]
    public String Content;
    ///<summary>
    ///邮件附件
    ///</summary>
    [ProtoMember(9)]
    public String Attachment;
    private MailItem()
    {
    }
}

public class MailTable
{
    private MailTable()
    {
    }

    /// <summary>
    /// No instance exists until this first call creates one; the static field then keeps it for the
    /// rest of the program.
    /// </summary>
    public static MailTable GetInstance()
    {
        if (_instance == null)
        {
            _instance = new MailTable();
        }
        return _instance;
    }

    #region 查询数据

    /// <summary>
    /// 获得表格数据类型列表
    /// </summary>
    public MailItem[] GetDataList()
    {
        return TableData.ProtoList;
    }

    /// <summary>
    /// 根据主键在列表中查找相应的“表格名称”数据
    /// </summary>
    public MailItem GetDataByKey(UInt32 ID)
    {
        MailItem instance = null;
        Int64 index = -1;
        UInt32 value;
        if (TableIndex.TryGetValue(ID, out value))
        {
            // Example: with KeyList ["3"] and ValueList [2], TableIndex maps 3 to 2, so
            // GetDataByKey(3) yields ProtoList[2]. A ValueList entry past the end of ProtoList
            // would throw when the array is indexed below.
            index = TableIndex[ID];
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
        TableData = Serializer.Deserialize<MailItem>(streamFile);
        // Clearing happens only after a successful parse. If a later key fails to parse or
        // repeats, TableData already holds the new rows while the index holds only the keys added
        // so far.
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
        FileStream fs = new FileStream(dataPath + "Mail.dat", FileMode.Open);
        TableData = Serializer.Deserialize<MailItem>(fs);
        TableIndex.Clear();
        fs.Close(); fs.Dispose();
        // KeyList and ValueList are walked in step, so ValueList must be at least as long as
        // KeyList.
        for (int i = 0; i < TableData.KeyList.Length; ++i)
        {
            TableIndex.Add(UInt32.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
        }
    }
    #endregion

    ~MailTable()
    {
        TableIndex.Clear();
    }

    private static MailTable _instance = null;
    /// <summary>
    /// The root object from the last load; its ProtoList is the array that lookups index into.
    /// </summary>
    private MailItem TableData;
    private Dictionary<UInt32, UInt32> TableIndex = new Dictionary<UInt32, UInt32>();
}
}
