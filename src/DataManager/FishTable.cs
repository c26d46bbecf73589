/*
 * Keeps Fish rows in one shared FishTable. LoadData takes protobuf data as bytes or from Fish.dat,
 * replaces TableData, and rebuilds TableIndex from parallel key and value lists. GetDataByKey and
 * GetDataList depend on that loaded state and return rows from ProtoList.
 */
using UnityEngine;

using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace DataManager
{

    public class FishTable
    {        
        FishItem TableData;
		
		Dictionary<uint,uint> TableIndex = new Dictionary<uint,uint>();
		
		private static FishTable _instance = null;
		
		private FishTable(){}
		
		~FishTable(){TableIndex.Clear ();}

		public static FishTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new FishTable();
			}
			
			return _instance;
		}

		public void LoadData(byte[] stramByte)
    	{
			Stream _WriteFile = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<FishItem>(_WriteFile);
			TableIndex.Clear();
			_WriteFile.Close();
			_WriteFile.Dispose();

			// Parallel lists: KeyList ["1","2"] and ValueList [0,1] give {1→0, 2→1}. A key that
			// uint.Parse rejects throws.
			for(int i=0;i<TableData.KeyList.Length;i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]),TableData.ValueList[i]);
			}
		}

		public void LoadData(string dataPath)
		{
			FileStream _WriteFile = new FileStream(dataPath+"Fish.dat", FileMode.Open);
			TableData = Serializer.Deserialize<FishItem>(_WriteFile);
			TableIndex.Clear();
			_WriteFile.Close();
			_WriteFile.Dispose();
			for(int i=0;i<TableData.KeyList.Length;i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]),TableData.ValueList[i]);
			}
		}
		
		public FishItem[] GetDataList()
		{
			return TableData.ProtoList;
		}
		
		public FishItem GetDataByKey(uint id)
		{
			FishItem data = null;
			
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
