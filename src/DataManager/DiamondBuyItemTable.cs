/*
 * Holds the DiamondBuyItem table in memory behind one lazily created instance. Either LoadData
 * overload deserializes a single DiamondBuyItemItem container and rebuilds TableIndex from its
 * KeyList and ValueList. GetDataByKey then turns an id into a position in ProtoList. Call LoadData
 * before any lookup, because TableData stays null until then and GetDataList or GetDataByKey would
 * throw.
 */
using UnityEngine;

using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace DataManager
{

    public class DiamondBuyItemTable
    {        
        DiamondBuyItemItem TableData;
		
		Dictionary<uint,uint> TableIndex = new Dictionary<uint,uint>();
		
		private static DiamondBuyItemTable _instance = null;
		
		private DiamondBuyItemTable(){}
		
		~DiamondBuyItemTable(){TableIndex.Clear ();}

		public static DiamondBuyItemTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new DiamondBuyItemTable();
			}
			
			return _instance;
		}

		public void LoadData(byte[] stramByte)
    	{
			Stream _WriteFile = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<DiamondBuyItemItem>(_WriteFile);
			TableIndex.Clear();
			_WriteFile.Close();
			_WriteFile.Dispose();

			// KeyList[i] pairs with ValueList[i], so keys ["3","7"] with values [0,1] give {3→0,
			// 7→1}. A non-numeric or repeated key throws here, which leaves TableIndex only partly
			// filled.
			for(int i=0;i<TableData.KeyList.Length;i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]),TableData.ValueList[i]);
			}
		}

		public void LoadData(string dataPath)
		{
			FileStream _WriteFile = new FileStream(dataPath+"DiamondBuyItem.dat", FileMode.Open);
			TableData = Serializer.Deserialize<DiamondBuyItemItem>(_WriteFile);
			TableIndex.Clear();
			_WriteFile.Close();
			_WriteFile.Dispose();
			for(int i=0;i<TableData.KeyList.Length;i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]),TableData.ValueList[i]);
			}
		}
		
		public DiamondBuyItemItem[] GetDataList()
		{
			return TableData.ProtoList;
		}
		
		public DiamondBuyItemItem GetDataByKey(uint id)
		{
			DiamondBuyItemItem data = null;
			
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
