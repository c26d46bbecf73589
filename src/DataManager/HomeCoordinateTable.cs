/*
 * Loads HomeCoordinate rows from protobuf bytes or a file into a lazily created singleton and
 * looks them up by id. Each load deserializes one root item whose ProtoList holds the rows. It
 * then rebuilds TableIndex so that GetDataByKey can jump straight to a row's array position.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
[ProtoContract]
public class HomeCoordinateItem
{
private HomeCoordinateItem()
{
}
[ProtoMember(127)]
public HomeCoordinateItem[] ProtoList;
[ProtoMember(126)]
public string[] KeyList;
[ProtoMember(125)]
public uint[] ValueList;
[ProtoMember(124)]
public string[] KeyColumNameList;
[ProtoMember(1)]
public uint id;
[ProtoMember(2)]
public uint CoordinateType;
[ProtoMember(3)]
public uint HomeId;
[ProtoMember(4)]
public string CoordinateArray;
}
public class HomeCoordinateTable
{
private HomeCoordinateTable()
{
}
~HomeCoordinateTable()
{
TableIndex.Clear();
}
/// <summary>
/// Pre data
/// </summary>
private HomeCoordinateItem TableData;
private static HomeCoordinateTable _instance = null;
/// <summary>
/// Maps a row key, parsed from its KeyList string, to that row's index in TableData.ProtoList. For
/// example, key "7" stored with value 2 makes GetDataByKey(7) return ProtoList[2].
/// </summary>
private Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();
public static HomeCoordinateTable GetInstance()
{
if (_instance == null)
{
_instance = new HomeCoordinateTable();
}
return _instance;
}
public void LoadData(byte[] stramByte)
{
MemoryStream stream1 = new MemoryStream(stramByte);
TableData = ProtoBuf.Serializer.Deserialize<HomeCoordinateItem>(stream1);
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
// The file name is appended with no separator, so dataPath must end in one: "Tables/" gives
// "Tables/HomeCoordinate.dat". FileMode.Open throws if the file is absent.
FileStream file = new FileStream(dataPath + "HomeCoordinate.dat", FileMode.Open);
TableData = ProtoBuf.Serializer.Deserialize<HomeCoordinateItem>(file);
TableIndex.Clear();
file.Close();
file.Dispose();
for (int i=0; i<TableData.KeyList.Length; i++)
{
TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
}
}
public HomeCoordinateItem[] GetDataList()
{
return TableData.ProtoList;
}
public HomeCoordinateItem GetDataByKey(uint id)
{
HomeCoordinateItem data = null;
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
