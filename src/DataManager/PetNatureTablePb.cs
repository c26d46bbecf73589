/*
 * Keeps the pet nature rows in one process-wide PetNatureTable; each row carries five float
 * multipliers, two texts and a type. A caller loads the data from a byte array or from
 * PetNature.dat. The load decodes the root PetNatureItem and indexes its rows by key. Callers then
 * look up single rows through GetDataByKey or scan all rows through GetDataList.
 */
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
   [ProtoContract]
		public class PetNatureItem
    	{
        [ProtoMember(127)]
        public PetNatureItem[] ProtoList;

        [ProtoMember(126)]
        public string[] KeyList;

        [ProtoMember(125)]
        public uint[] ValueList;
        
        [ProtoMember(124)]
        public string[] KeyColumNameList;
		
		/// <summary>
		/// 性格id
		/// </summary>
		[ProtoMember(1)]
		public uint id;

		/// <summary>
		/// 性格名称
		/// </summary>
		[ProtoMember(2)]
		public string name;

		/// <summary>
		/// 物攻修正
		/// </summary>
		[ProtoMember(3)]
		public float atkMulti;

		/// <summary>
		/// 物防修正
		/// </summary>
		[ProtoMember(4)]
		public float defMulti;

		/// <summary>
		/// 魔攻修正
		/// </summary>
		[ProtoMember(5)]
		public float satkMulti;

		/// <summary>
		/// 魔防修正
		/// </summary>
		[ProtoMember(6)]
		public float sdefMulti;

		/// <summary>
		/// 体力修正
		/// </summary>
		[ProtoMember(7)]
		public float speedMulti;

		/// <summary>
		/// 性格描述1
		/// </summary>
		[ProtoMember(8)]
		public string des1;

		/// <summary>
		/// 性格描述2
		/// </summary>
		[ProtoMember(9)]
		public string des2;

		/// <summary>
		/// 性格类型
		/// </summary>
		[ProtoMember(10)]
		public uint type;
        

        private PetNatureItem() {}

  	}

  	public class PetNatureTable
    {
		/// <summary>
		/// Null until the first successful LoadData, so GetDataList and GetDataByKey throw
		/// NullReferenceException before then.
		/// </summary>
		private PetNatureItem TableData;

		/// <summary>
		/// Maps each parsed key to a position in TableData.ProtoList; for example KeyList {"3","7"}
		/// with ValueList {0,1} stores 3→0 and 7→1.
		/// </summary>
		System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private PetNatureTable(){}

  		/// <summary>
  		/// The finalizer only empties the dictionary; it releases no file or stream.
  		/// </summary>
  		~PetNatureTable()
  		{
			TableIndex.Clear();
  		}

		private static PetNatureTable _instance = null;
  	
        public static PetNatureTable GetInstance()
  		{
	  		if (_instance == null)
	  		{
	  			_instance = new PetNatureTable();
	  		}
  			return _instance;
  		}
  		
  		public void LoadData(byte[] stramByte)
   		{
              Stream stream = new MemoryStream(stramByte);
              TableData = Serializer.Deserialize<PetNatureItem>(stream);
              TableIndex.Clear();
              stream.Close();
              stream.Dispose();
              for (int num = 0; num < TableData.KeyList.Length; num++)
              {
                  // Dictionary.Add throws ArgumentException when the data repeats a key, including
                  // spellings that parse alike: "07" and "7" both become 7.
                  TableIndex.Add(uint.Parse(TableData.KeyList[num]), TableData.ValueList[num]);
              }
   		}

		public void LoadData(string dataPath)
        {
			using(var file = File.Open (dataPath + "PetNature.dat", FileMode.Open)) {
				TableData = Serializer.Deserialize<PetNatureItem> (file);
				TableIndex.Clear ();
			}
            for (int num = 0; num < TableData.KeyList.Length; num++)
            {
                TableIndex.Add(uint.Parse(TableData.KeyList[num]), TableData.ValueList[num]);
            }
  		}

   		public PetNatureItem[] GetDataList()
   		{
  			return TableData.ProtoList;
  		} 
  		
  		public PetNatureItem GetDataByKey(uint id)
  		{ 
			PetNatureItem item = null;
  			long index = -1;
  			if (TableIndex.ContainsKey(id))
  			{
  			    index = TableIndex[id];
  			}
  			if (index != -1) 
  			{
  		  		// The stored position is used without a range check, so a ValueList entry at or
  		  		// past ProtoList.Length throws IndexOutOfRangeException.
  		  		item = TableData.ProtoList[index];
	  		}
 
			return item;
  		}
   	}
}
