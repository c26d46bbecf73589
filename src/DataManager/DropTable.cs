/*
 * Keeps the Drop table loaded and shared through GetInstance. LoadData takes serialized bytes,
 * either passed in or read from Drop.dat in a folder, into a DropItem container and indexes its
 * rows by id in TableIndex. GetDataList hands out every row, while GetDataByKey returns one row or
 * null.
 */
using UnityEngine;

using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace DataManager
{

    public class DropTable
    {        
        DropItem TableData;
		
		Dictionary<uint,uint> TableIndex = new Dictionary<uint,uint>();
		
		private static DropTable _instance = null;
		
		private DropTable(){}
		
		~DropTable(){TableIndex.Clear ();}

		public static DropTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new DropTable();
			}
			
			return _instance;
		}

		public void LoadData(byte[] stramByte)
    	{
			Stream _WriteFile = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<DropItem>(_WriteFile);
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
			// dataPath is joined with no separator, so "Data/" opens "Data/Drop.dat".
			// FileMode.Open throws when the file is missing.
			FileStream _WriteFile = new FileStream(dataPath+"Drop.dat", FileMode.Open);
			TableData = Serializer.Deserialize<DropItem>(_WriteFile);
			TableIndex.Clear();
			_WriteFile.Close();
			_WriteFile.Dispose();
			for(int i=0;i<TableData.KeyList.Length;i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]),TableData.ValueList[i]);
			}
		}
		
		public DropItem[] GetDataList()
		{
			return TableData.ProtoList;
		}
		
		public DropItem GetDataByKey(uint id)
		{
			DropItem data = null;
			
			// A long can hold -1 as "absent" without colliding with any uint position taken from
			// TableIndex.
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
