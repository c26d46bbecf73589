/*
 * Loads a protobuf-encoded pet fuse table into one shared PetFuseTable and answers lookups by
 * numeric key. The decoded root PetFuseItem keeps the rows in ProtoList. Its parallel KeyList and
 * ValueList map each key string to a row position. Either LoadData overload must run before
 * GetDataList or GetDataByKey, because both read TableData, which stays null until a load
 * succeeds.
 */
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
   [ProtoContract]
		public class PetFuseItem
    	{
        [ProtoMember(127)]
        public PetFuseItem[] ProtoList;

        [ProtoMember(126)]
        public string[] KeyList;

        [ProtoMember(125)]
        public uint[] ValueList;
        
        [ProtoMember(124)]
        public string[] KeyColumNameList;
		
		[ProtoMember(1)]
		public uint id;

		[ProtoMember(2)]
		public uint petid1;

		[ProtoMember(3)]
		public uint petid2;

		[ProtoMember(4)]
		public uint target_petid;

		[ProtoMember(5)]
		public string need;
        

        private PetFuseItem() {}

  	}

  	public class PetFuseTable
    {
		/// <summary>
		/// Root message from the most recent load; the row data lives in its ProtoList.
		/// </summary>
		private PetFuseItem TableData;

		System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private PetFuseTable(){}

  		~PetFuseTable()
  		{
			TableIndex.Clear();
  		}

		private static PetFuseTable _instance = null;
  	
        public static PetFuseTable GetInstance()
  		{
	  		if (_instance == null)
	  		{
	  			_instance = new PetFuseTable();
	  		}
  			return _instance;
  		}
  		
  		public void LoadData(byte[] stramByte)
   		{
              Stream stream = new MemoryStream(stramByte);
              TableData = Serializer.Deserialize<PetFuseItem>(stream);
              TableIndex.Clear();
              stream.Close();
              stream.Dispose();
              // Rebuilds the key-to-position map. Each KeyList entry must be a decimal uint
              // string, and ValueList must be at least as long as KeyList. Otherwise uint.Parse or
              // the array read throws partway and leaves a partly filled index.
              for (int num = 0; num < TableData.KeyList.Length; num++)
              {
                  TableIndex.Add(uint.Parse(TableData.KeyList[num]), TableData.ValueList[num]);
              }
   		}

		public void LoadData(string dataPath)
        {
			using(var file = File.Open (dataPath + "PetFuse.dat", FileMode.Open)) {
				TableData = Serializer.Deserialize<PetFuseItem> (file);
				TableIndex.Clear ();
			}
            for (int num = 0; num < TableData.KeyList.Length; num++)
            {
                TableIndex.Add(uint.Parse(TableData.KeyList[num]), TableData.ValueList[num]);
            }
  		}

   		public PetFuseItem[] GetDataList()
   		{
  			return TableData.ProtoList;
  		} 
  		
  		public PetFuseItem GetDataByKey(uint id)
  		{ 
			PetFuseItem item = null;
  			long index = -1;
  			if (TableIndex.ContainsKey(id))
  			{
  			    index = TableIndex[id];
  			}
  			// Stored positions are uint, so a found key never yields -1; the sentinel survives
  			// only for a missing key.
  			if (index != -1) 
  			{
  		  		item = TableData.ProtoList[index];
	  		}
 
			return item;
  		}
   	}
}
