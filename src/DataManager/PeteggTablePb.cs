/*
 * Loads the pet egg table into a PeteggTable singleton and resolves rows by numeric key; each row
 * has a name, model, description and hatch time. The protobuf root PeteggItem carries the rows in
 * ProtoList together with the parallel KeyList and ValueList arrays. LoadData decodes that root
 * and rebuilds TableIndex. GetDataByKey then maps a key to a position and the position to a row.
 */
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
   [ProtoContract]
		public class PeteggItem
    	{
        [ProtoMember(127)]
        public PeteggItem[] ProtoList;

        [ProtoMember(126)]
        public string[] KeyList;

        [ProtoMember(125)]
        public uint[] ValueList;
        
        [ProtoMember(124)]
        public string[] KeyColumNameList;
		
		[ProtoMember(1)]
		public uint id;

		[ProtoMember(2)]
		public string name;

		/// <summary>
		/// 模型
		/// </summary>
		[ProtoMember(3)]
		public string ResName;

		/// <summary>
		/// 蛋的描述
		/// </summary>
		[ProtoMember(4)]
		public string desc;

		/// <summary>
		/// 蛋出壳时间
		/// </summary>
		[ProtoMember(5)]
		public uint HatchTime;
        

        private PeteggItem() {}

  	}

  	public class PeteggTable
    {
		private PeteggItem TableData;

		/// <summary>
		/// Every load rebuilds this map, and a later LoadData clears it first, so only keys from
		/// the newest data remain.
		/// </summary>
		System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private PeteggTable(){}

  		~PeteggTable()
  		{
			TableIndex.Clear();
  		}

		private static PeteggTable _instance = null;
  	
        public static PeteggTable GetInstance()
  		{
	  		if (_instance == null)
	  		{
	  			_instance = new PeteggTable();
	  		}
  			return _instance;
  		}
  		
  		public void LoadData(byte[] stramByte)
   		{
              Stream stream = new MemoryStream(stramByte);
              TableData = Serializer.Deserialize<PeteggItem>(stream);
              TableIndex.Clear();
              stream.Close();
              stream.Dispose();
              // If the decoded message has no KeyList, reading KeyList.Length throws
              // NullReferenceException; an empty array simply leaves the index empty.
              for (int num = 0; num < TableData.KeyList.Length; num++)
              {
                  TableIndex.Add(uint.Parse(TableData.KeyList[num]), TableData.ValueList[num]);
              }
   		}

		public void LoadData(string dataPath)
        {
			using(var file = File.Open (dataPath + "Petegg.dat", FileMode.Open)) {
				TableData = Serializer.Deserialize<PeteggItem> (file);
				TableIndex.Clear ();
			}
            for (int num = 0; num < TableData.KeyList.Length; num++)
            {
                TableIndex.Add(uint.Parse(TableData.KeyList[num]), TableData.ValueList[num]);
            }
  		}

   		public PeteggItem[] GetDataList()
   		{
  			return TableData.ProtoList;
  		} 
  		
  		public PeteggItem GetDataByKey(uint id)
  		{ 
			PeteggItem item = null;
  			long index = -1;
  			if (TableIndex.ContainsKey(id))
  			{
  			    index = TableIndex[id];
  			}
  			if (index != -1) 
  			{
  		  		// Example: KeyList {"10"} with ValueList {2} makes GetDataByKey(10) return
  		  		// ProtoList[2], the third row, while GetDataByKey(11) returns null.
  		  		item = TableData.ProtoList[index];
	  		}
 
			return item;
  		}
   	}
}
