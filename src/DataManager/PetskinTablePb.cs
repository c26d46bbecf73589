/*
 * Reads the pet skin configuration into one PetskinTable obtained through GetInstance; each row
 * holds a name, resource names, level, source details, shop id and attach point. LoadData, from
 * bytes or from Petskin.dat, decodes a PetskinItem root and stores it as TableData. It then fills
 * TableIndex from the root's KeyList and ValueList. GetDataByKey uses that index to return a row
 * from ProtoList, or null.
 */
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
   [ProtoContract]
		public class PetskinItem
    	{
        [ProtoMember(127)]
        public PetskinItem[] ProtoList;

        [ProtoMember(126)]
        public string[] KeyList;

        [ProtoMember(125)]
        public uint[] ValueList;
        
        /// <summary>
        /// Decoded with the rest of the message, but PetskinTable never reads it.
        /// </summary>
        [ProtoMember(124)]
        public string[] KeyColumNameList;
		
		[ProtoMember(1)]
		public uint id;

		/// <summary>
		/// 皮肤名称
		/// </summary>
		[ProtoMember(2)]
		public string name;

		/// <summary>
		/// 资源名
		/// </summary>
		[ProtoMember(3)]
		public string resName;
		/// <summary>
		/// 场景资源名
		/// </summary>
		[ProtoMember(4)]
		public string SceneResName;
		/// <summary>
		/// 皮肤等级
		/// </summary>
		[ProtoMember(5)]
		public uint SkinLevel;

		/// <summary>
		/// 皮肤来源
		/// </summary>
		[ProtoMember(6)]
		public uint Source;

		/// <summary>
		/// 来源(对应的原始游灵id/限制时间)
		/// </summary>
		[ProtoMember(7)]
		public string SourceDetails;

		/// <summary>
		/// 商城道具id1;商城道具id2;...
		/// </summary>
		[ProtoMember(8)]
		public uint shopID;

		/// <summary>
		/// 挂点
		/// </summary>
		[ProtoMember(9)]
		public string attackpoint;
        

        private PetskinItem() {}

  	}

  	public class PetskinTable
    {
		private PetskinItem TableData;

		System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private PetskinTable(){}

  		~PetskinTable()
  		{
			TableIndex.Clear();
  		}

		/// <summary>
		/// Static, so every GetInstance caller shares the same table and index.
		/// </summary>
		private static PetskinTable _instance = null;
  	
        public static PetskinTable GetInstance()
  		{
	  		if (_instance == null)
	  		{
	  			_instance = new PetskinTable();
	  		}
  			return _instance;
  		}
  		
  		public void LoadData(byte[] stramByte)
   		{
              Stream stream = new MemoryStream(stramByte);
              TableData = Serializer.Deserialize<PetskinItem>(stream);
              // The clear runs before the rebuild loop, so keys from an earlier load never linger.
              // If the loop then throws, the index holds only the keys added up to that point.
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
			// The path is built by simple concatenation, so a dataPath of "data" without a
			// trailing separator opens "dataPetskin.dat".
			using(var file = File.Open (dataPath + "Petskin.dat", FileMode.Open)) {
				TableData = Serializer.Deserialize<PetskinItem> (file);
				TableIndex.Clear ();
			}
            for (int num = 0; num < TableData.KeyList.Length; num++)
            {
                TableIndex.Add(uint.Parse(TableData.KeyList[num]), TableData.ValueList[num]);
            }
  		}

   		public PetskinItem[] GetDataList()
   		{
  			return TableData.ProtoList;
  		} 
  		
  		public PetskinItem GetDataByKey(uint id)
  		{ 
			PetskinItem item = null;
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
