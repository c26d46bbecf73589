/*
 * Holds the Instance table in one lazily created object, filled from protobuf bytes or from
 * Instance.dat. Rows are reached either as the whole ProtoList array or by numeric id. For the id
 * lookup, TableIndex translates the key into an array position. Both readers depend on a prior
 * LoadData, which also discards any index left from an earlier load.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
[ProtoContract]
public class InstanceItem
{
private InstanceItem()
{
}
[ProtoMember(127)]
public InstanceItem[] ProtoList;
[ProtoMember(126)]
public string[] KeyList;
[ProtoMember(125)]
public uint[] ValueList;
[ProtoMember(124)]
public string[] KeyColumNameList;
/// <summary>
/// Tags 1 to 25 are the per-row columns. Several of them are kept as strings, and nothing in this
/// class parses them.
/// </summary>
[ProtoMember(1)]
public uint id;
[ProtoMember(2)]
public string name;
[ProtoMember(3)]
public string resource;
[ProtoMember(4)]
public uint type;
[ProtoMember(5)]
public uint Teamnum;
[ProtoMember(6)]
public string des;
[ProtoMember(7)]
public uint numLimit;
[ProtoMember(8)]
public uint dailyLimit;
[ProtoMember(9)]
public string randomMapId;
[ProtoMember(10)]
public string randomSceneId;
[ProtoMember(11)]
public string branchScene;
[ProtoMember(12)]
public uint MapExistTime;
[ProtoMember(13)]
public string OutPutPet;
[ProtoMember(14)]
public string OutPutItem;
[ProtoMember(15)]
public string PlanetDistance;
[ProtoMember(16)]
public uint Seerlevel;
[ProtoMember(17)]
public uint Dangerlevel;
[ProtoMember(18)]
public uint IsRotation;
[ProtoMember(19)]
public uint IsUnlock;
[ProtoMember(20)]
public uint DurabilityConsume;
[ProtoMember(21)]
public uint DelockTaskId;
[ProtoMember(22)]
public uint NeedSuit;
[ProtoMember(23)]
public string RareOutPut;
[ProtoMember(24)]
public string shipLocation;
[ProtoMember(25)]
public string minmapScale;
}
public class InstanceTable
{
private InstanceTable()
{
}
~InstanceTable()
{
TableIndex.Clear();
}
/// <summary>
/// Pre data
/// </summary>
private InstanceItem TableData;
private static InstanceTable _instance = null;
/// <summary>
/// Filled only by LoadData, with one entry per KeyList element. Its values are positions into
/// TableData.ProtoList, not ids.
/// </summary>
private Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();
public static InstanceTable GetInstance()
{
if (_instance == null)
{
_instance = new InstanceTable();
}
return _instance;
}
/// <summary>
/// Sequence: wrap the bytes, deserialize the root, clear the old index, release the stream, then
/// index every key. Nothing is indexed if deserialization throws.
/// </summary>
public void LoadData(byte[] stramByte)
{
MemoryStream stream1 = new MemoryStream(stramByte);
TableData = ProtoBuf.Serializer.Deserialize<InstanceItem>(stream1);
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
// "Instance.dat" is appended directly to dataPath, which therefore needs its trailing separator.
FileStream file = new FileStream(dataPath + "Instance.dat", FileMode.Open);
TableData = ProtoBuf.Serializer.Deserialize<InstanceItem>(file);
TableIndex.Clear();
file.Close();
file.Dispose();
for (int i=0; i<TableData.KeyList.Length; i++)
{
TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
}
}
public InstanceItem[] GetDataList()
{
return TableData.ProtoList;
}
/// <summary>
/// Worked lookup: KeyList ["301","302","305"] and ValueList [0,1,2] give GetDataByKey(305) the
/// position 2 and thus ProtoList[2]. GetDataByKey(303) returns null.
/// </summary>
public InstanceItem GetDataByKey(uint id)
{
InstanceItem data = null;
long index = -1;
uint dat;
if (TableIndex.TryGetValue(id, out dat))
{
index = TableIndex[id];
}
if (index != -1)
{
// A position stored in ValueList that lies past the end of ProtoList throws
// IndexOutOfRangeException here.
data = TableData.ProtoList[index];
}
return data;
}

}

}
