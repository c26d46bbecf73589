/*
 * Loads the ElemTypes table once into a shared ElemTypesTable and answers lookups by id. LoadData
 * reads protobuf data from bytes or from ElemTypes.dat under a folder, then maps each parsed key
 * to its row position in TableIndex. GetDataByKey follows that mapping into ProtoList and yields
 * null for unknown ids.
 */
using UnityEngine;

using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace DataManager
{

    public class ElemTypesTable
    {        
        ElemTypesItem TableData;
		
		Dictionary<uint,uint> TableIndex = new Dictionary<uint,uint>();
		
		private static ElemTypesTable _instance = null;
		
		private ElemTypesTable(){}
		
		~ElemTypesTable(){TableIndex.Clear ();}

		public static ElemTypesTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new ElemTypesTable();
			}
			
			return _instance;
		}

		public void LoadData(byte[] stramByte)
    	{
			Stream _WriteFile = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<ElemTypesItem>(_WriteFile);
			// Clearing comes after deserialization returns, so if Deserialize throws, the earlier
			// TableData and index stay as they were.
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
			FileStream _WriteFile = new FileStream(dataPath+"ElemTypes.dat", FileMode.Open);
			TableData = Serializer.Deserialize<ElemTypesItem>(_WriteFile);
			TableIndex.Clear();
			_WriteFile.Close();
			_WriteFile.Dispose();
			for(int i=0;i<TableData.KeyList.Length;i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]),TableData.ValueList[i]);
			}
		}
		
		/// <summary>
		/// Returns the container's own row array, not a copy, so a change made through it is seen
		/// by every caller.
		/// </summary>
		public ElemTypesItem[] GetDataList()
		{
			return TableData.ProtoList;
		}
		
		public ElemTypesItem GetDataByKey(uint id)
		{
			ElemTypesItem data = null;
			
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
