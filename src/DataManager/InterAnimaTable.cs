/*
 * Reads the InterAnima table from protobuf data into a single shared instance and lets callers
 * fetch all rows or one row by id. The two LoadData overloads differ only in their source stream.
 * Both reset TableIndex and fill it with a key-to-row-position entry for each entry in KeyList.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
[ProtoContract]
public class InterAnimaItem
{
private InterAnimaItem()
{
}
/// <summary>
/// The row array is what GetDataList returns and what GetDataByKey indexes into.
/// </summary>
[ProtoMember(127)]
public InterAnimaItem[] ProtoList;
[ProtoMember(126)]
public string[] KeyList;
[ProtoMember(125)]
public uint[] ValueList;
[ProtoMember(124)]
public string[] KeyColumNameList;
[ProtoMember(1)]
public uint id;
[ProtoMember(2)]
public string objectName;
[ProtoMember(3)]
public string seerAnima;
[ProtoMember(4)]
public string seerEffect;
[ProtoMember(5)]
public string effectPoint;
[ProtoMember(6)]
public string objectAnima;
[ProtoMember(7)]
public string objectEffect;
[ProtoMember(8)]
public string interNum;
[ProtoMember(9)]
public uint load;
[ProtoMember(10)]
public uint lockScreen;
[ProtoMember(11)]
public string buttonFrame;
[ProtoMember(12)]
public string taskButtonFrame;
}
public class InterAnimaTable
{
private InterAnimaTable()
{
}
~InterAnimaTable()
{
TableIndex.Clear();
}
/// <summary>
/// Pre data
/// </summary>
private InterAnimaItem TableData;
private static InterAnimaTable _instance = null;
private Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();
public static InterAnimaTable GetInstance()
{
if (_instance == null)
{
_instance = new InterAnimaTable();
}
return _instance;
}
public void LoadData(byte[] stramByte)
{
MemoryStream stream1 = new MemoryStream(stramByte);
// Deserialize must come first, because the index is built from the new TableData's KeyList and
// ValueList.
TableData = ProtoBuf.Serializer.Deserialize<InterAnimaItem>(stream1);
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
// Opens dataPath + "InterAnima.dat". A dataPath without a trailing separator merges with the file
// name, for example "Data" gives "DataInterAnima.dat".
FileStream file = new FileStream(dataPath + "InterAnima.dat", FileMode.Open);
TableData = ProtoBuf.Serializer.Deserialize<InterAnimaItem>(file);
TableIndex.Clear();
file.Close();
file.Dispose();
for (int i=0; i<TableData.KeyList.Length; i++)
{
TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
}
}
public InterAnimaItem[] GetDataList()
{
return TableData.ProtoList;
}
public InterAnimaItem GetDataByKey(uint id)
{
InterAnimaItem data = null;
// -1 marks "no entry". Any uint position found in TableIndex, including 0, replaces it and selects
// that row.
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
