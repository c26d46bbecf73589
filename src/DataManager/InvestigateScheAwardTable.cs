/*
 * Provides id-based access to the InvestigateScheAward table after it is loaded from protobuf
 * bytes or a .dat file. One static instance owns the deserialized root and the TableIndex
 * dictionary. LoadData writes both, and the two getters read them, so a load must come first.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
[ProtoContract]
public class InvestigateScheAwardItem
{
private InvestigateScheAwardItem()
{
}
[ProtoMember(127)]
public InvestigateScheAwardItem[] ProtoList;
[ProtoMember(126)]
public string[] KeyList;
[ProtoMember(125)]
public uint[] ValueList;
[ProtoMember(124)]
public string[] KeyColumNameList;
[ProtoMember(1)]
public uint id;
[ProtoMember(2)]
public uint Group;
[ProtoMember(3)]
public uint CompleteSchedule;
[ProtoMember(4)]
public uint MinLevel;
[ProtoMember(5)]
public uint MaxLevel;
[ProtoMember(6)]
public uint AwardId;
}
public class InvestigateScheAwardTable
{
private InvestigateScheAwardTable()
{
}
~InvestigateScheAwardTable()
{
TableIndex.Clear();
}
/// <summary>
/// Pre data
/// </summary>
private InvestigateScheAwardItem TableData;
private static InvestigateScheAwardTable _instance = null;
private Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();
/// <summary>
/// Created lazily on first use. Since no other code sets _instance, the same object lives on after
/// every reload.
/// </summary>
public static InvestigateScheAwardTable GetInstance()
{
if (_instance == null)
{
_instance = new InvestigateScheAwardTable();
}
return _instance;
}
public void LoadData(byte[] stramByte)
{
MemoryStream stream1 = new MemoryStream(stramByte);
TableData = ProtoBuf.Serializer.Deserialize<InvestigateScheAwardItem>(stream1);
TableIndex.Clear();
stream1.Close();
stream1.Dispose();
// Each string key is parsed to uint, for example "12" becomes 12, and stored with ValueList[i],
// the row's position in ProtoList.
for (int i=0; i<TableData.KeyList.Length; i++)
{
TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
}
}
public void LoadData(string dataPath)
{
FileStream file = new FileStream(dataPath + "InvestigateScheAward.dat", FileMode.Open);
TableData = ProtoBuf.Serializer.Deserialize<InvestigateScheAwardItem>(file);
TableIndex.Clear();
file.Close();
file.Dispose();
for (int i=0; i<TableData.KeyList.Length; i++)
{
TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
}
}
/// <summary>
/// The array returned here is the live ProtoList, so changes made through it also show up in later
/// GetDataByKey results.
/// </summary>
public InvestigateScheAwardItem[] GetDataList()
{
return TableData.ProtoList;
}
/// <summary>
/// Finds the position with TryGetValue. An unknown id leaves index at -1 and the method returns
/// null instead of throwing.
/// </summary>
public InvestigateScheAwardItem GetDataByKey(uint id)
{
InvestigateScheAwardItem data = null;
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
