/*
 * Serves the pet talent rows from a single PetTalentTable shared through GetInstance; each row has
 * a range start and end, a probability and a random type. LoadData decodes a PetTalentItem root
 * and turns its KeyList and ValueList into a key-to-row-position dictionary. GetDataByKey follows
 * that dictionary into ProtoList and returns null for keys the data does not list.
 */
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
   [ProtoContract]
		public class PetTalentItem
    	{
        [ProtoMember(127)]
        public PetTalentItem[] ProtoList;

        [ProtoMember(126)]
        public string[] KeyList;

        [ProtoMember(125)]
        public uint[] ValueList;
        
        [ProtoMember(124)]
        public string[] KeyColumNameList;
		
		/// <summary>
		/// 天赋等级
		/// </summary>
		[ProtoMember(1)]
		public uint id;

		/// <summary>
		/// 天赋范围起始
		/// </summary>
		[ProtoMember(2)]
		public uint range_start;

		/// <summary>
		/// 天赋范围结束
		/// </summary>
		[ProtoMember(3)]
		public uint range_end;

		/// <summary>
		/// 概率
		/// </summary>
		[ProtoMember(4)]
		public uint prob;

		/// <summary>
		/// 随机方式
		/// </summary>
		[ProtoMember(5)]
		public uint randomtype;
        

        private PetTalentItem() {}

  	}

  	public class PetTalentTable
    {
		private PetTalentItem TableData;

		System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private PetTalentTable(){}

  		~PetTalentTable()
  		{
			TableIndex.Clear();
  		}

		private static PetTalentTable _instance = null;
  	
        public static PetTalentTable GetInstance()
  		{
	  		if (_instance == null)
	  		{
	  			_instance = new PetTalentTable();
	  		}
  			return _instance;
  		}
  		
  		/// <summary>
  		/// Decodes from a MemoryStream over the given bytes; a null stramByte makes the
  		/// MemoryStream constructor throw ArgumentNullException before any state changes.
  		/// </summary>
  		public void LoadData(byte[] stramByte)
   		{
              Stream stream = new MemoryStream(stramByte);
              TableData = Serializer.Deserialize<PetTalentItem>(stream);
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
			// The using block closes the file on exit, before the index is rebuilt from the
			// already decoded TableData.
			using(var file = File.Open (dataPath + "PetTalent.dat", FileMode.Open)) {
				TableData = Serializer.Deserialize<PetTalentItem> (file);
				TableIndex.Clear ();
			}
            for (int num = 0; num < TableData.KeyList.Length; num++)
            {
                TableIndex.Add(uint.Parse(TableData.KeyList[num]), TableData.ValueList[num]);
            }
  		}

   		public PetTalentItem[] GetDataList()
   		{
  			return TableData.ProtoList;
  		} 
  		
  		public PetTalentItem GetDataByKey(uint id)
  		{ 
			PetTalentItem item = null;
  			// A long holds the -1 sentinel, which no uint position can equal; a present key costs
  			// two dictionary lookups, ContainsKey and then the indexer.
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
