/*
 * Keeps the Exchange table in one shared ExchangeTable. LoadData deserializes an ExchangeItem
 * container from bytes or from Exchange.dat and rebuilds TableIndex, which maps each id parsed
 * from KeyList to its position in ProtoList. GetDataList and GetDataByKey read that state, so they
 * need a completed LoadData first.
 */
using UnityEngine;

using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace DataManager
{

    public class ExchangeTable
    {        
        ExchangeItem TableData;
		
		Dictionary<uint,uint> TableIndex = new Dictionary<uint,uint>();
		
		private static ExchangeTable _instance = null;
		
		private ExchangeTable(){}
		
		~ExchangeTable(){TableIndex.Clear ();}

		public static ExchangeTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new ExchangeTable();
			}
			
			return _instance;
		}

		public void LoadData(byte[] stramByte)
    	{
			Stream _WriteFile = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<ExchangeItem>(_WriteFile);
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
			// The folder string is concatenated directly, so it must end with its separator, for
			// example "Cfg/" gives "Cfg/Exchange.dat".
			FileStream _WriteFile = new FileStream(dataPath+"Exchange.dat", FileMode.Open);
			TableData = Serializer.Deserialize<ExchangeItem>(_WriteFile);
			TableIndex.Clear();
			_WriteFile.Close();
			_WriteFile.Dispose();
			for(int i=0;i<TableData.KeyList.Length;i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]),TableData.ValueList[i]);
			}
		}
		
		public ExchangeItem[] GetDataList()
		{
			return TableData.ProtoList;
		}
		
		/// <summary>
		/// Returns null, not an exception, when the id is not in TableIndex.
		/// </summary>
		public ExchangeItem GetDataByKey(uint id)
		{
			ExchangeItem data = null;
			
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
