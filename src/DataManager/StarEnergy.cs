/*
 * Loads a table of star rows with protobuf-net and finds them by starId. The root StarEnergyItem
 * holds every row in ProtoList plus a key-to-position index in KeyList/ValueList. StarEnergyTable,
 * a singleton, copies that index into a dictionary during LoadData, so the dictionary must be
 * loaded before lookups.
 */
using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace DataManager
{
	[ProtoContract]
	public class StarEnergyItem
	{
		/// <summary>
		/// Tags 124 to 127 are filled only on the root container. Rows use tags 1 to 10, so rows
		/// and container share one contract.
		/// </summary>
		[ProtoMember(127)]
		public StarEnergyItem[] ProtoList;
		[ProtoMember(126)]
		public string[] KeyList;
		[ProtoMember(125)]
		public uint[] ValueList;
		[ProtoMember(124)]
		public string[] KeyColumNameList;

		[ProtoMember(1)]
		public uint			starId				;
		[ProtoMember(2)]
		public uint			instanceId			;
		[ProtoMember(3)]
		public uint			bitAttrId			;
		[ProtoMember(4)]
		public uint			timeStamp			;
		[ProtoMember(5)]
		public uint			bit1Npc				;
		[ProtoMember(6)]
		public uint			bit1AwardId			;
		[ProtoMember(7)]
		public string			starDes				;
		[ProtoMember(8)]
		public uint			starGetDiff			;
		[ProtoMember(9)]
		public string			starGetNotice		;
		[ProtoMember(10)]
		public string			starGetDes			;

		private StarEnergyItem()
		{
		}
	}

	public class StarEnergyTable {

		private StarEnergyItem TableData;
		private static StarEnergyTable _instance = null;

		Dictionary< uint, uint > TableIndex = new Dictionary<uint, uint> ();

		private StarEnergyTable()
		{
		}

		~StarEnergyTable()
		{
			TableIndex.Clear ();
		}

		public static StarEnergyTable GetInstance()
		{
			if( _instance == null )
			{
				_instance = new StarEnergyTable();
			}

			return _instance;
		}

		public void LoadData( byte[] stramByte ){

			Stream stream = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<StarEnergyItem>(stream);

			TableIndex.Clear ();

			stream.Close ();
			stream.Dispose ();

			for( int i = 0;i < TableData.KeyList.Length;i++)
			{
				TableIndex.Add (  uint.Parse( TableData.KeyList[i] ), TableData.ValueList[i ]);
			}
		}
		
		public void LoadData( string dataPath ){	
			
			// The file name is appended to dataPath by plain concatenation, so dataPath needs a
			// trailing separator: "Data/" gives "Data/StarEnergy.dat".
			FileStream fileStream = new FileStream( dataPath + "StarEnergy.dat", FileMode.Open);		

			TableData = Serializer.Deserialize<StarEnergyItem>(fileStream);

			TableIndex.Clear ();
			
			fileStream.Close ();
			fileStream.Dispose ();
		
			for( int i = 0;i < TableData.KeyList.Length;i++)
			{
				TableIndex.Add (  uint.Parse( TableData.KeyList[i] ), TableData.ValueList[i ]);
			}
			
		}

		public StarEnergyItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		public StarEnergyItem GetDataByKey( uint starId )
		{
			StarEnergyItem Data = null;

			long TableInex = -1;	
			
			
			// A starId missing from the index leaves TableInex at -1, so the method returns null
			// instead of throwing.
			if( TableIndex.ContainsKey ( starId ) )
			{
				TableInex = TableIndex[ starId ];
			}
			
			if( TableInex != -1)
			{
				Data = TableData.ProtoList[TableInex];
			}
			
			return Data;
		}

	}

}
