/*
 * Turns a protobuf blob or the HomePirate.dat file into an in-memory table held by one static
 * instance and answers id lookups on it. LoadData fills TableData and a key-to-position
 * dictionary. GetDataByKey consults the dictionary first and only then indexes the row array.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
[ProtoContract]
public class HomePirateItem
{
private HomePirateItem()
{
}
[ProtoMember(127)]
public HomePirateItem[] ProtoList;
[ProtoMember(126)]
public string[] KeyList;
[ProtoMember(125)]
public uint[] ValueList;
[ProtoMember(124)]
public string[] KeyColumNameList;
[ProtoMember(1)]
public uint id;
[ProtoMember(2)]
public uint NONOMinLevel;
[ProtoMember(3)]
public uint NONOMaxLevel;
[ProtoMember(4)]
public uint InfernalNPC;
[ProtoMember(5)]
public uint InfernalPirate;
[ProtoMember(6)]
public uint PirateNPC;
[ProtoMember(7)]
public uint Pirate;
}
public class HomePirateTable
{
private HomePirateTable()
{
}
~HomePirateTable()
{
TableIndex.Clear();
}
/// <summary>
/// Pre data
/// </summary>
private HomePirateItem TableData;
private static HomePirateTable _instance = null;
private Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();
public static HomePirateTable GetInstance()
{
if (_instance == null)
{
_instance = new HomePirateTable();
}
return _instance;
}
public void LoadData(byte[] stramByte)
{
MemoryStream stream1 = new MemoryStream(stramByte);
// If Deserialize throws, neither TableData nor TableIndex has changed yet. Once it returns, the
// old index is cleared so that no keys from an earlier load survive.
TableData = ProtoBuf.Serializer.Deserialize<HomePirateItem>(stream1);
TableIndex.Clear();
// Closing here is fine because the loop below reads only the already deserialized TableData.
stream1.Close();
stream1.Dispose();
for (int i=0; i<TableData.KeyList.Length; i++)
{
TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
}
}
public void LoadData(string dataPath)
{
FileStream file = new FileStream(dataPath + "HomePirate.dat", FileMode.Open);
TableData = ProtoBuf.Serializer.Deserialize<HomePirateItem>(file);
TableIndex.Clear();
file.Close();
file.Dispose();
for (int i=0; i<TableData.KeyList.Length; i++)
{
TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
}
}
public HomePirateItem[] GetDataList()
{
return TableData.ProtoList;
}
public HomePirateItem GetDataByKey(uint id)
{
HomePirateItem data = null;
// A long can hold -1 as a "not found" sentinel next to every possible uint position, so a missing
// key leaves data null.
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
