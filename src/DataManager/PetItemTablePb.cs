/*
 * Holds the pet item configuration in a lazily created PetItemTable singleton, filled from
 * protobuf data held in memory or read from PetItem.dat. A load replaces TableData and rebuilds
 * TableIndex from KeyList and ValueList. GetDataByKey then uses that index to pick a row out of
 * TableData.ProtoList by position. GetDataList hands back that same ProtoList array, so a caller
 * that edits its elements changes what later lookups return.
 */
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
   [ProtoContract]
		public class PetItemItem
    	{
        [ProtoMember(127)]
        public PetItemItem[] ProtoList;

        [ProtoMember(126)]
        public string[] KeyList;

        [ProtoMember(125)]
        public uint[] ValueList;
        
        [ProtoMember(124)]
        public string[] KeyColumNameList;
		
		/// <summary>
		/// 道具id
		/// </summary>
		[ProtoMember(1)]
		public uint id;

		/// <summary>
		/// 道具名称
		/// </summary>
		[ProtoMember(2)]
		public string name;

		/// <summary>
		/// 关联道具id
		/// </summary>
		[ProtoMember(3)]
		public uint itemid;

		/// <summary>
		/// 资源
		/// </summary>
		[ProtoMember(4)]
		public string resource;

		/// <summary>
		/// 道具描述
		/// </summary>
		[ProtoMember(5)]
		public string des;

		/// <summary>
		/// 功能描述
		/// </summary>
		[ProtoMember(6)]
		public string des2;

		/// <summary>
		/// 宠物道具功能类型1
		/// </summary>
		[ProtoMember(7)]
		public uint funType;

		/// <summary>
		/// 宠物道具功能类型2
		/// </summary>
		[ProtoMember(8)]
		public uint funType2;

		/// <summary>
		/// 宠物道具功能数据
		/// </summary>
		[ProtoMember(9)]
		public string funVar;

		/// <summary>
		/// 宠物道具功能数据描述
		/// </summary>
		[ProtoMember(10)]
		public string funDes;
        

        /// <summary>
        /// Private, so rows are not built with new in other code; Serializer.Deserialize creates
        /// them from the data.
        /// </summary>
        private PetItemItem() {}

  	}

  	public class PetItemTable
    {
		private PetItemItem TableData;

		System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private PetItemTable(){}

  		~PetItemTable()
  		{
			TableIndex.Clear();
  		}

		private static PetItemTable _instance = null;
  	
        /// <summary>
        /// Creates the instance on the first call and returns that same object afterwards; its
        /// table stays empty until LoadData runs.
        /// </summary>
        public static PetItemTable GetInstance()
  		{
	  		if (_instance == null)
	  		{
	  			_instance = new PetItemTable();
	  		}
  			return _instance;
  		}
  		
  		public void LoadData(byte[] stramByte)
   		{
              Stream stream = new MemoryStream(stramByte);
              TableData = Serializer.Deserialize<PetItemItem>(stream);
              // The clear comes after Deserialize, so if decoding throws, the previous TableData
              // and index stay as they were.
              TableIndex.Clear();
              stream.Close();
              stream.Dispose();
              for (int num = 0; num < TableData.KeyList.Length; num++)
              {
                  TableIndex.Add(uint.Parse(TableData.KeyList[num]), TableData.ValueList[num]);
              }
   		}

		public void LoadData(string dataPath)
        {
			// dataPath is joined to the file name by plain concatenation, so it must end with a
			// directory separator. FileMode.Open throws if PetItem.dat does not exist.
			using(var file = File.Open (dataPath + "PetItem.dat", FileMode.Open)) {
				TableData = Serializer.Deserialize<PetItemItem> (file);
				TableIndex.Clear ();
			}
            for (int num = 0; num < TableData.KeyList.Length; num++)
            {
                TableIndex.Add(uint.Parse(TableData.KeyList[num]), TableData.ValueList[num]);
            }
  		}

   		public PetItemItem[] GetDataList()
   		{
  			return TableData.ProtoList;
  		} 
  		
  		public PetItemItem GetDataByKey(uint id)
  		{ 
			PetItemItem item = null;
  			long index = -1;
  			if (TableIndex.ContainsKey(id))
  			{
  			    index = TableIndex[id];
  			}
  			if (index != -1) 
  			{
  		  		item = TableData.ProtoList[index];
	  		}
 
			return item;
  		}
   	}
}
