/*
 * Loads a surface table with protobuf-net and serves rows by id. The root SurfaceItem holds the
 * rows in ProtoList and the KeyList/ValueList index, which SurfaceTable rebuilds into a dictionary
 * each time LoadData runs. Lookups depend on that load.
 */
using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace DataManager
{
	[ProtoContract]
	public class SurfaceItem
	{
		[ProtoMember(127)]
		public SurfaceItem[] ProtoList;
		[ProtoMember(126)]
		public string[] KeyList;
		[ProtoMember(125)]
		public uint[] ValueList;
		[ProtoMember(124)]
		public string[] KeyColumNameList;

		[ProtoMember(1)]
		public uint			id				;
		[ProtoMember(2)]
		public string			name			;
		[ProtoMember(3)]
		public string			resource			;
		[ProtoMember(4)]
		public uint			fixtype			;
		[ProtoMember(5)]
		public string			animation			;
		[ProtoMember(6)]				
		public uint			type			;
		[ProtoMember(7)]
		public string			des				;
		[ProtoMember(8)]
		public uint			unlock				;

		private SurfaceItem()
		{
		}
	}

	public class SurfaceTable {

		private SurfaceItem TableData;
		private static SurfaceTable _instance = null;

		/// <summary>
		/// Maps a parsed id to its row position, e.g. key "12" with value 4 lets GetDataByKey(12)
		/// return ProtoList[4].
		/// </summary>
		Dictionary< uint, uint > TableIndex = new Dictionary<uint, uint> ();

		private SurfaceTable()
		{
		}

		~SurfaceTable()
		{
			TableIndex.Clear ();
		}

		public static SurfaceTable GetInstance()
		{
			if( _instance == null )
			{
				_instance = new SurfaceTable();
			}

			return _instance;
		}

		public void LoadData( byte[] stramByte ){

			Stream stream = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<SurfaceItem>(stream);

			// Empties the index so reloading replaces entries instead of throwing on repeated
			// keys.
			TableIndex.Clear ();

			stream.Close ();
			stream.Dispose ();

			for( int i = 0;i < TableData.KeyList.Length;i++)
			{
				TableIndex.Add (  uint.Parse( TableData.KeyList[i] ), TableData.ValueList[i ]);
			}
		}
		
		public void LoadData( string dataPath ){	
			
			FileStream fileStream = new FileStream( dataPath + "Surface.dat", FileMode.Open);		

			TableData = Serializer.Deserialize<SurfaceItem>(fileStream);

			TableIndex.Clear ();
			
			fileStream.Close ();
			fileStream.Dispose ();
		
			for( int i = 0;i < TableData.KeyList.Length;i++)
			{
				TableIndex.Add (  uint.Parse( TableData.KeyList[i] ), TableData.ValueList[i ]);
			}
			
		}

		public SurfaceItem[] GetDataList()
		{
			// Before any LoadData, TableData is null, so this throws NullReferenceException.
			return TableData.ProtoList;
		}

		public SurfaceItem GetDataByKey( uint id )
		{
			SurfaceItem Data = null;

			long TableInex = -1;	
			
			
			if( TableIndex.ContainsKey ( id ) )
			{
				TableInex = TableIndex[ id ];
			}
			
			if( TableInex != -1)
			{
				Data = TableData.ProtoList[TableInex];
			}
			
			return Data;
		}

	}

}
