/*
 * Loads the FightRelation table into one shared FightRelationTable. LoadData builds a
 * FightRelationItem container from bytes or FightRelation.dat and fills TableIndex from the parsed
 * KeyList and ValueList. GetDataByKey takes an ID, finds its ProtoList position through the index,
 * and returns that row or null.
 */
using UnityEngine;

using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace DataManager
{

    public class FightRelationTable
    {        
        FightRelationItem TableData;
		
		Dictionary<uint,uint> TableIndex = new Dictionary<uint,uint>();
		
		private static FightRelationTable _instance = null;
		
		private FightRelationTable(){}
		
		~FightRelationTable(){TableIndex.Clear ();}

		public static FightRelationTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new FightRelationTable();
			}
			
			return _instance;
		}

		public void LoadData(byte[] stramByte)
    	{
			Stream _WriteFile = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<FightRelationItem>(_WriteFile);
			TableIndex.Clear();
			_WriteFile.Close();
			_WriteFile.Dispose();

			for(int i=0;i<TableData.KeyList.Length;i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]),TableData.ValueList[i]);
			}
		}

		public void LoadData(string dataPath)
		{
			// FileMode.Open requires the file to exist, and dataPath needs a trailing separator
			// because only the file name is appended.
			FileStream _WriteFile = new FileStream(dataPath+"FightRelation.dat", FileMode.Open);
			TableData = Serializer.Deserialize<FightRelationItem>(_WriteFile);
			TableIndex.Clear();
			_WriteFile.Close();
			_WriteFile.Dispose();
			for(int i=0;i<TableData.KeyList.Length;i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]),TableData.ValueList[i]);
			}
		}
		
		public FightRelationItem[] GetDataList()
		{
			return TableData.ProtoList;
		}
		
		/// <summary>
		/// The index gives the position, not the row. For example, {9→0} makes ID 9 return
		/// ProtoList[0].
		/// </summary>
		public FightRelationItem GetDataByKey(uint ID)
		{
			FightRelationItem data = null;
			
			long index = -1;
			uint value;
			
			if (TableIndex.TryGetValue (ID, out value)) {
				index = TableIndex [ID];
			}
			
			if(index != -1)
			{
				data = TableData.ProtoList[index];                
			}
			return data;
		}
	}
}
