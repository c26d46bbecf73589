/*
 * Loads the InvestigateTask table from a protobuf byte array or from InvestigateTask.dat and keeps
 * it in one shared instance. The deserialized root provides the rows in ProtoList and an id index
 * split across KeyList and ValueList. LoadData merges that index into TableIndex, and GetDataByKey
 * uses it to pick the matching row or return null.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
[ProtoContract]
public class InvestigateTaskItem
{
private InvestigateTaskItem()
{
}
[ProtoMember(127)]
public InvestigateTaskItem[] ProtoList;
[ProtoMember(126)]
public string[] KeyList;
[ProtoMember(125)]
public uint[] ValueList;
[ProtoMember(124)]
public string[] KeyColumNameList;
/// <summary>
/// Tags 1 to 15 are the column values of one row. The root object's own copies of these fields are
/// not read by the table class.
/// </summary>
[ProtoMember(1)]
public uint id;
[ProtoMember(2)]
public string TaskName;
[ProtoMember(3)]
public string TaskDescription;
[ProtoMember(4)]
public string TaskTarget;
[ProtoMember(5)]
public uint TaskType;
[ProtoMember(6)]
public uint TargeId;
[ProtoMember(7)]
public uint TaskSchedule;
[ProtoMember(8)]
public uint PetLevel;
[ProtoMember(9)]
public uint PetNature;
[ProtoMember(10)]
public uint PetTalent;
[ProtoMember(11)]
public uint TaskAward;
[ProtoMember(12)]
public uint MinLevel;
[ProtoMember(13)]
public uint MaxLevel;
[ProtoMember(14)]
public uint Probability;
[ProtoMember(15)]
public uint planetId;
}
public class InvestigateTaskTable
{
private InvestigateTaskTable()
{
}
~InvestigateTaskTable()
{
TableIndex.Clear();
}
/// <summary>
/// Pre data
/// </summary>
private InvestigateTaskItem TableData;
private static InvestigateTaskTable _instance = null;
/// <summary>
/// Key is the row id parsed from KeyList, and value is the row's slot in ProtoList. Each LoadData
/// clears it before refilling, so ids from an earlier load do not carry over.
/// </summary>
private Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();
public static InvestigateTaskTable GetInstance()
{
if (_instance == null)
{
_instance = new InvestigateTaskTable();
}
return _instance;
}
public void LoadData(byte[] stramByte)
{
MemoryStream stream1 = new MemoryStream(stramByte);
TableData = ProtoBuf.Serializer.Deserialize<InvestigateTaskItem>(stream1);
TableIndex.Clear();
stream1.Close();
stream1.Dispose();
for (int i=0; i<TableData.KeyList.Length; i++)
{
TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
}
}
public void LoadData(string dataPath)
{
// FileMode.Open needs the file to exist, and dataPath must already end with a separator for the
// name to join correctly.
FileStream file = new FileStream(dataPath + "InvestigateTask.dat", FileMode.Open);
TableData = ProtoBuf.Serializer.Deserialize<InvestigateTaskItem>(file);
TableIndex.Clear();
file.Close();
file.Dispose();
for (int i=0; i<TableData.KeyList.Length; i++)
{
TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
}
}
public InvestigateTaskItem[] GetDataList()
{
return TableData.ProtoList;
}
/// <summary>
/// Example: if TableIndex holds 4001 → 3, GetDataByKey(4001) returns ProtoList[3] and
/// GetDataByKey(4002) returns null.
/// </summary>
public InvestigateTaskItem GetDataByKey(uint id)
{
InvestigateTaskItem data = null;
long index = -1;
uint dat;
if (TableIndex.TryGetValue(id, out dat))
{
index = TableIndex[id];
}
if (index != -1)
{
// The uint position, widened to long, indexes ProtoList directly, so it must be smaller than
// ProtoList.Length.
data = TableData.ProtoList[index];
}
return data;
}

}

}
