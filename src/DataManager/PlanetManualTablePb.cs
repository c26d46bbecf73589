/*
 * Holds the planet manual rows in one shared PlanetManualTable. Each row links an instance id, a
 * place name, a pet id, a pet type, an NPC id, and a catch condition with its parameter. A load
 * from bytes or from PlanetManual.dat replaces the decoded PlanetManualItem root and rebuilds a
 * key-to-position dictionary from its KeyList and ValueList. GetDataByKey turns a uint key into a
 * row through that dictionary and ProtoList, and GetDataList exposes all rows.
 */
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
   [ProtoContract]
		public class PlanetManualItem
    	{
        [ProtoMember(127)]
        public PlanetManualItem[] ProtoList;

        [ProtoMember(126)]
        public string[] KeyList;

        [ProtoMember(125)]
        public uint[] ValueList;
        
        [ProtoMember(124)]
        public string[] KeyColumNameList;
		
		[ProtoMember(1)]
		public uint id;

		/// <summary>
		/// 攻略关联副本（星球）Instance.bytes的id
		/// </summary>
		[ProtoMember(2)]
		public uint InstanceId;

		/// <summary>
		/// 所在地名
		/// </summary>
		[ProtoMember(3)]
		public string Name;

		/// <summary>
		/// 关联游灵ID（表示抓几只 Pet.bytes的id)
		/// </summary>
		[ProtoMember(4)]
		public uint PetId;

		/// <summary>
		/// 游灵所在的线
		/// </summary>
		[ProtoMember(5)]
		public uint PetType;

		/// <summary>
		/// NPC id
		/// </summary>
		[ProtoMember(6)]
		public uint NpcId;

		/// <summary>
		/// 抓到这只游灵的限制条件
		/// </summary>
		[ProtoMember(7)]
		public uint Condition;

		/// <summary>
		/// 限制条件参数
		/// </summary>
		[ProtoMember(8)]
		public uint Parameter;

		/// <summary>
		/// 游灵id为零时 可配
		/// </summary>
		[ProtoMember(9)]
		public string OpenDes;

		/// <summary>
		/// 游灵id为零时 可配
		/// </summary>
		[ProtoMember(10)]
		public string CloseDes;
        

        /// <summary>
        /// Private, so rows are not created with new elsewhere; Serializer.Deserialize builds them
        /// from the data.
        /// </summary>
        private PlanetManualItem() {}

  	}

  	public class PlanetManualTable
    {
		private PlanetManualItem TableData;

		System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private PlanetManualTable(){}

  		~PlanetManualTable()
  		{
			TableIndex.Clear();
  		}

		private static PlanetManualTable _instance = null;
  	
        /// <summary>
        /// The first call creates an empty table, and LoadData must follow before any row is read.
        /// </summary>
        public static PlanetManualTable GetInstance()
  		{
	  		if (_instance == null)
	  		{
	  			_instance = new PlanetManualTable();
	  		}
  			return _instance;
  		}
  		
  		public void LoadData(byte[] stramByte)
   		{
              Stream stream = new MemoryStream(stramByte);
              TableData = Serializer.Deserialize<PlanetManualItem>(stream);
              TableIndex.Clear();
              stream.Close();
              stream.Dispose();
              for (int num = 0; num < TableData.KeyList.Length; num++)
              {
                  // uint.Parse throws FormatException on a non-numeric key string and
                  // OverflowException on a value above 4294967295. Either stops the load after
                  // TableData has already been replaced.
                  TableIndex.Add(uint.Parse(TableData.KeyList[num]), TableData.ValueList[num]);
              }
   		}

		public void LoadData(string dataPath)
        {
			using(var file = File.Open (dataPath + "PlanetManual.dat", FileMode.Open)) {
				TableData = Serializer.Deserialize<PlanetManualItem> (file);
				TableIndex.Clear ();
			}
            for (int num = 0; num < TableData.KeyList.Length; num++)
            {
                TableIndex.Add(uint.Parse(TableData.KeyList[num]), TableData.ValueList[num]);
            }
  		}

   		public PlanetManualItem[] GetDataList()
   		{
  			// Rows come back in their decoded order, which need not match key order.
  			return TableData.ProtoList;
  		} 
  		
  		public PlanetManualItem GetDataByKey(uint id)
  		{ 
			PlanetManualItem item = null;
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
