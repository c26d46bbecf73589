/*
 * Deserializes the InstanceInform table from bytes or from InstanceInform.dat and serves its rows.
 * The root item carries both the rows in ProtoList and an id index as two parallel arrays.
 * LoadData turns that index into TableIndex, and GetDataByKey resolves an id through it to a
 * position in ProtoList.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
[ProtoContract]
public class InstanceInformItem
{
private InstanceInformItem()
{
}
/// <summary>
/// Only the root object's copy of these four list fields is read. The rows inside ProtoList are
/// used for their column fields, tags 1 to 9.
/// </summary>
[ProtoMember(127)]
public InstanceInformItem[] ProtoList;
[ProtoMember(126)]
public string[] KeyList;
[ProtoMember(125)]
public uint[] ValueList;
[ProtoMember(124)]
public string[] KeyColumNameList;
[ProtoMember(1)]
public uint id;
[ProtoMember(2)]
public string sceneName;
[ProtoMember(3)]
public uint instanceId;
[ProtoMember(4)]
public string powerId;
[ProtoMember(5)]
public uint powerNpcNum;
[ProtoMember(6)]
public string des;
[ProtoMember(7)]
public string scenePhaseId;
[ProtoMember(8)]
public uint bossNpcId;
[ProtoMember(9)]
public string powerDes;
}
public class InstanceInformTable
{
private InstanceInformTable()
{
}
~InstanceInformTable()
{
TableIndex.Clear();
}
/// <summary>
/// Pre data
/// </summary>
private InstanceInformItem TableData;
private static InstanceInformTable _instance = null;
private Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();
public static InstanceInformTable GetInstance()
{
if (_instance == null)
{
_instance = new InstanceInformTable();
}
return _instance;
}
public void LoadData(byte[] stramByte)
{
MemoryStream stream1 = new MemoryStream(stramByte);
TableData = ProtoBuf.Serializer.Deserialize<InstanceInformItem>(stream1);
TableIndex.Clear();
stream1.Close();
stream1.Dispose();
for (int i=0; i<TableData.KeyList.Length; i++)
{
TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
}
}
/// <summary>
/// dataPath is joined to the file name by plain concatenation, so "Res/" becomes
/// "Res/InstanceInform.dat".
/// </summary>
public void LoadData(string dataPath)
{
FileStream file = new FileStream(dataPath + "InstanceInform.dat", FileMode.Open);
TableData = ProtoBuf.Serializer.Deserialize<InstanceInformItem>(file);
TableIndex.Clear();
file.Close();
file.Dispose();
for (int i=0; i<TableData.KeyList.Length; i++)
{
TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
}
}
public InstanceInformItem[] GetDataList()
{
return TableData.ProtoList;
}
/// <summary>
/// Returns null when the id is not in TableIndex. Otherwise it returns the row at the stored
/// position: with KeyList ["10","20"] and ValueList [0,1], GetDataByKey(20) yields ProtoList[1].
/// </summary>
public InstanceInformItem GetDataByKey(uint id)
{
InstanceInformItem data = null;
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
