/*
 * Serves FightOpTypes rows from a single FightOpTypesTable. LoadData turns protobuf bytes, given
 * directly or read from FightOpTypes.dat, into a container, then indexes its rows by id.
 * GetDataByKey maps an id through TableIndex to a ProtoList element, and GetDataList returns the
 * whole array.
 */
using UnityEngine;

using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace DataManager
{

    public class FightOpTypesTable
    {        
        FightOpTypesItem TableData;
		
		Dictionary<uint,uint> TableIndex = new Dictionary<uint,uint>();
		
		private static FightOpTypesTable _instance = null;
		
		private FightOpTypesTable(){}
		
		~FightOpTypesTable(){TableIndex.Clear ();}

		public static FightOpTypesTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new FightOpTypesTable();
			}
			
			return _instance;
		}

		public void LoadData(byte[] stramByte)
    	{
			Stream _WriteFile = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<FightOpTypesItem>(_WriteFile);
			TableIndex.Clear();
			_WriteFile.Close();
			_WriteFile.Dispose();

			// Entries are added in KeyList order. ValueList must be at least as long as KeyList,
			// or indexing it throws partway through.
			for(int i=0;i<TableData.KeyList.Length;i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]),TableData.ValueList[i]);
			}
		}

		public void LoadData(string dataPath)
		{
			FileStream _WriteFile = new FileStream(dataPath+"FightOpTypes.dat", FileMode.Open);
			TableData = Serializer.Deserialize<FightOpTypesItem>(_WriteFile);
			TableIndex.Clear();
			_WriteFile.Close();
			_WriteFile.Dispose();
			for(int i=0;i<TableData.KeyList.Length;i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]),TableData.ValueList[i]);
			}
		}
		
		public FightOpTypesItem[] GetDataList()
		{
			return TableData.ProtoList;
		}
		
		/// <summary>
		/// With TableIndex {40→2}, an id of 40 gives ProtoList[2], and any id not added during
		/// loading gives null.
		/// </summary>
		public FightOpTypesItem GetDataByKey(uint id)
		{
			FightOpTypesItem data = null;
			
			long index = -1;
			uint value;
			
			if (TableIndex.TryGetValue (id, out value)) {
				index = TableIndex [id];
			}
			
			if(index != -1)
			{
				data = TableData.ProtoList[index];                
			}
			return data;
		}
	}
}
