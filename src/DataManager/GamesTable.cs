/*
 * Serves Games rows from a single lazily created GamesTable. LoadData deserializes bytes or
 * Games.dat into a container and rebuilds TableIndex from its parallel key and value lists.
 * Lookups need a prior LoadData.
 */
using UnityEngine;

using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace DataManager
{

    public class GamesTable
    {        
        GamesItem TableData;
		
		Dictionary<uint,uint> TableIndex = new Dictionary<uint,uint>();
		
		private static GamesTable _instance = null;
		
		private GamesTable(){}
		
		~GamesTable(){TableIndex.Clear ();}

		public static GamesTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new GamesTable();
			}
			
			return _instance;
		}

		public void LoadData(byte[] stramByte)
    	{
			Stream _WriteFile = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<GamesItem>(_WriteFile);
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
			FileStream _WriteFile = new FileStream(dataPath+"Games.dat", FileMode.Open);
			TableData = Serializer.Deserialize<GamesItem>(_WriteFile);
			TableIndex.Clear();
			_WriteFile.Close();
			_WriteFile.Dispose();
			for(int i=0;i<TableData.KeyList.Length;i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]),TableData.ValueList[i]);
			}
		}
		
		public GamesItem[] GetDataList()
		{
			return TableData.ProtoList;
		}
		
		public GamesItem GetDataByKey(uint ID)
		{
			GamesItem data = null;
			
			long index = -1;
			uint value;
			
			if (TableIndex.TryGetValue (ID, out value)) {
				index = TableIndex [ID];
			}
			
			if(index != -1)
			{
				// With {5→3}, ID 5 yields ProtoList[3]. The position must fall within ProtoList,
				// or the access throws.
				data = TableData.ProtoList[index];                
			}
			return data;
		}
	}
}
