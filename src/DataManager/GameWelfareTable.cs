/*
 * Holds the GameWelfare table in a single GameWelfareTable. LoadData reads a GameWelfareItem
 * container from bytes or GameWelfare.dat and maps each parsed key to a row position in
 * TableIndex. GetDataByKey resolves an ID through that map and returns the row or null.
 * GetDataList returns all rows.
 */
using UnityEngine;

using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace DataManager
{

    public class GameWelfareTable
    {        
        GameWelfareItem TableData;
		
		Dictionary<uint,uint> TableIndex = new Dictionary<uint,uint>();
		
		private static GameWelfareTable _instance = null;
		
		private GameWelfareTable(){}
		
		~GameWelfareTable(){TableIndex.Clear ();}

		public static GameWelfareTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new GameWelfareTable();
			}
			
			return _instance;
		}

		public void LoadData(byte[] stramByte)
    	{
			Stream _WriteFile = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<GameWelfareItem>(_WriteFile);
			TableIndex.Clear();
			_WriteFile.Close();
			_WriteFile.Dispose();

			// A duplicate key makes Dictionary.Add throw, so each key in KeyList must be unique.
			for(int i=0;i<TableData.KeyList.Length;i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]),TableData.ValueList[i]);
			}
		}

		public void LoadData(string dataPath)
		{
			FileStream _WriteFile = new FileStream(dataPath+"GameWelfare.dat", FileMode.Open);
			TableData = Serializer.Deserialize<GameWelfareItem>(_WriteFile);
			TableIndex.Clear();
			_WriteFile.Close();
			_WriteFile.Dispose();
			for(int i=0;i<TableData.KeyList.Length;i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]),TableData.ValueList[i]);
			}
		}
		
		public GameWelfareItem[] GetDataList()
		{
			return TableData.ProtoList;
		}
		
		public GameWelfareItem GetDataByKey(uint ID)
		{
			GameWelfareItem data = null;
			
			long index = -1;
			uint value;
			
			// TryGetValue guards the indexer, so an unknown ID never reaches the lookup and the
			// method returns null.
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
