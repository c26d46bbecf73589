/*
 * Reads a protobuf-encoded table, from a byte array or the GlobalSet.dat file, into one shared
 * instance and returns rows by numeric key. A LoadData overload must run before any lookup: it
 * replaces TableData and rebuilds TableIndex from the root's parallel KeyList and ValueList.
 * GetDataList and GetDataByKey only read that state.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
[ProtoContract]
public class GlobalSetItem
{
private GlobalSetItem()
{
}
/// <summary>
/// The deserialized root works as a container: tags 124 to 127 carry the row array and the key and
/// position lists, while tags 1 to 4 are the columns of each row in ProtoList.
/// </summary>
[ProtoMember(127)]
public GlobalSetItem[] ProtoList;
[ProtoMember(126)]
public string[] KeyList;
[ProtoMember(125)]
public uint[] ValueList;
[ProtoMember(124)]
public string[] KeyColumNameList;
[ProtoMember(1)]
public uint id;
[ProtoMember(2)]
public string name;
[ProtoMember(3)]
public string desc;
[ProtoMember(4)]
public uint note;
}
public class GlobalSetTable
{
private GlobalSetTable()
{
}
~GlobalSetTable()
{
TableIndex.Clear();
}
/// <summary>
/// Pre data
/// </summary>
private GlobalSetItem TableData;
private static GlobalSetTable _instance = null;
private Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();
public static GlobalSetTable GetInstance()
{
if (_instance == null)
{
_instance = new GlobalSetTable();
}
return _instance;
}
public void LoadData(byte[] stramByte)
{
MemoryStream stream1 = new MemoryStream(stramByte);
TableData = ProtoBuf.Serializer.Deserialize<GlobalSetItem>(stream1);
TableIndex.Clear();
stream1.Close();
stream1.Dispose();
// KeyList[i] pairs with ValueList[i]. A key that is not a uint string throws FormatException, and
// a repeated key throws ArgumentException. Either one stops the loop with only the earlier keys
// indexed.
for (int i=0; i<TableData.KeyList.Length; i++)
{
TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
}
}
public void LoadData(string dataPath)
{
FileStream file = new FileStream(dataPath + "GlobalSet.dat", FileMode.Open);
TableData = ProtoBuf.Serializer.Deserialize<GlobalSetItem>(file);
TableIndex.Clear();
file.Close();
file.Dispose();
for (int i=0; i<TableData.KeyList.Length; i++)
{
TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
}
}
public GlobalSetItem[] GetDataList()
{
return TableData.ProtoList;
}
public GlobalSetItem GetDataByKey(uint id)
{
GlobalSetItem data = null;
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
