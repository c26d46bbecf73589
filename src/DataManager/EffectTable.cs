/*
 * Serves Effect rows from one shared EffectTable. Each LoadData call deserializes an EffectItem
 * container, empties TableIndex and refills it from the container's key and value lists, replacing
 * whatever the previous load indexed. Lookups by id go through that index into ProtoList.
 */
using UnityEngine;

using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace DataManager
{

    public class EffectTable
    {        
        EffectItem TableData;
		
		Dictionary<uint,uint> TableIndex = new Dictionary<uint,uint>();
		
		private static EffectTable _instance = null;
		
		private EffectTable(){}
		
		~EffectTable(){TableIndex.Clear ();}

		/// <summary>
		/// The first call creates the instance and every later call returns that same object, so
		/// all callers read what the last LoadData stored.
		/// </summary>
		public static EffectTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new EffectTable();
			}
			
			return _instance;
		}

		public void LoadData(byte[] stramByte)
    	{
			Stream _WriteFile = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<EffectItem>(_WriteFile);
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
			FileStream _WriteFile = new FileStream(dataPath+"Effect.dat", FileMode.Open);
			TableData = Serializer.Deserialize<EffectItem>(_WriteFile);
			TableIndex.Clear();
			_WriteFile.Close();
			_WriteFile.Dispose();
			for(int i=0;i<TableData.KeyList.Length;i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]),TableData.ValueList[i]);
			}
		}
		
		public EffectItem[] GetDataList()
		{
			return TableData.ProtoList;
		}
		
		public EffectItem GetDataByKey(uint id)
		{
			EffectItem data = null;
			
			long index = -1;
			uint value;
			
			if (TableIndex.TryGetValue (id, out value)) {
				index = TableIndex [id];
			}
			
			// Only a found key reaches here: with TableIndex {12→4}, GetDataByKey(12) returns
			// ProtoList[4], while GetDataByKey(13) returns null.
			if(index != -1)
			{
				data = TableData.ProtoList[index];                
			}
			return data;
		}
	}
}
