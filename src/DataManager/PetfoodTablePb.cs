/*
 * Provides the pet food rows from a lazily built PetfoodTable singleton; each row has an id, a
 * name, two type codes and a nature code. The data arrives as one protobuf PetfoodItem, either
 * from bytes or from Petfood.dat. Its ProtoList holds the rows. Its KeyList and ValueList fill the
 * TableIndex dictionary that GetDataByKey consults.
 */
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
   [ProtoContract]
		public class PetfoodItem
    	{
        [ProtoMember(127)]
        public PetfoodItem[] ProtoList;

        [ProtoMember(126)]
        public string[] KeyList;

        [ProtoMember(125)]
        public uint[] ValueList;
        
        [ProtoMember(124)]
        public string[] KeyColumNameList;
		
		/// <summary>
		/// 食物id
		/// </summary>
		[ProtoMember(1)]
		public uint id;

		/// <summary>
		/// 名称
		/// </summary>
		[ProtoMember(2)]
		public string name;

		/// <summary>
		/// 类型
		/// </summary>
		[ProtoMember(3)]
		public uint type1;

		/// <summary>
		/// 食物类型
		/// </summary>
		[ProtoMember(4)]
		public uint type2;

		/// <summary>
		/// 性格类型
		/// </summary>
		[ProtoMember(5)]
		public uint nature;
        

        private PetfoodItem() {}

  	}

  	public class PetfoodTable
    {
		/// <summary>
		/// The decoded root object; this class reads only its list fields, never its own id, name
		/// or type values.
		/// </summary>
		private PetfoodItem TableData;

		System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private PetfoodTable(){}

  		~PetfoodTable()
  		{
			TableIndex.Clear();
  		}

		private static PetfoodTable _instance = null;
  	
        public static PetfoodTable GetInstance()
  		{
	  		if (_instance == null)
	  		{
	  			_instance = new PetfoodTable();
	  		}
  			return _instance;
  		}
  		
  		/// <summary>
  		/// Example: KeyList {"1","2"} with ValueList {1,0} yields 1→1 and 2→0, so key 1 returns
  		/// ProtoList[1]; positions need not follow key order.
  		/// </summary>
  		public void LoadData(byte[] stramByte)
   		{
              Stream stream = new MemoryStream(stramByte);
              TableData = Serializer.Deserialize<PetfoodItem>(stream);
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
			using(var file = File.Open (dataPath + "Petfood.dat", FileMode.Open)) {
				TableData = Serializer.Deserialize<PetfoodItem> (file);
				TableIndex.Clear ();
			}
            for (int num = 0; num < TableData.KeyList.Length; num++)
            {
                TableIndex.Add(uint.Parse(TableData.KeyList[num]), TableData.ValueList[num]);
            }
  		}

   		public PetfoodItem[] GetDataList()
   		{
  			// Returns the array the table itself uses, or null when the decoded message set no
  			// ProtoList.
  			return TableData.ProtoList;
  		} 
  		
  		public PetfoodItem GetDataByKey(uint id)
  		{ 
			PetfoodItem item = null;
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
