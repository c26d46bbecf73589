/*
 * Keeps one shared InforTips table loaded from protobuf data and resolves rows by numeric key.
 * Callers load it once through GetInstance().LoadData and then read through GetDataList or
 * GetDataByKey, all of which act on the same TableData and TableIndex.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
[ProtoContract]
public class InforTipsItem
{
private InforTipsItem()
{
}
[ProtoMember(127)]
public InforTipsItem[] ProtoList;
[ProtoMember(126)]
public string[] KeyList;
[ProtoMember(125)]
public uint[] ValueList;
[ProtoMember(124)]
public string[] KeyColumNameList;
[ProtoMember(1)]
public uint id;
[ProtoMember(2)]
public string txt;
[ProtoMember(3)]
public uint infromType;
[ProtoMember(4)]
public uint chatSysShow;
}
public class InforTipsTable
{
private InforTipsTable()
{
}
~InforTipsTable()
{
TableIndex.Clear();
}
/// <summary>
/// Pre data
/// </summary>
private InforTipsItem TableData;
private static InforTipsTable _instance = null;
private Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();
/// <summary>
/// Creates the instance on the first call. Every later call returns that same object, so a reload
/// through any caller changes what all callers see.
/// </summary>
public static InforTipsTable GetInstance()
{
if (_instance == null)
{
_instance = new InforTipsTable();
}
return _instance;
}
public void LoadData(byte[] stramByte)
{
MemoryStream stream1 = new MemoryStream(stramByte);
TableData = ProtoBuf.Serializer.Deserialize<InforTipsItem>(stream1);
TableIndex.Clear();
stream1.Close();
stream1.Dispose();
// Stops at KeyList.Length, so ValueList needs at least that many entries or indexing it throws
// IndexOutOfRangeException.
for (int i=0; i<TableData.KeyList.Length; i++)
{
TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
}
}
public void LoadData(string dataPath)
{
FileStream file = new FileStream(dataPath + "InforTips.dat", FileMode.Open);
TableData = ProtoBuf.Serializer.Deserialize<InforTipsItem>(file);
TableIndex.Clear();
file.Close();
file.Dispose();
for (int i=0; i<TableData.KeyList.Length; i++)
{
TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
}
}
/// <summary>
/// Returns the deserialized array itself, so callers share the row objects that GetDataByKey also
/// hands out. Before any LoadData completes, TableData is null and this throws
/// NullReferenceException.
/// </summary>
public InforTipsItem[] GetDataList()
{
return TableData.ProtoList;
}
public InforTipsItem GetDataByKey(uint id)
{
InforTipsItem data = null;
long index = -1;
uint dat;
if (TableIndex.TryGetValue(id, out dat))
{
index = TableIndex[id];
}
if (index != -1)
{
data = TableData.ProtoList[index];
}
return data;
}

}

}
