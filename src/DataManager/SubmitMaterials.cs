/*
 * Reads a material-submission table with protobuf-net and serves rows by id. The root
 * SubmitMaterialsItem carries the rows in ProtoList and a parallel KeyList/ValueList index, which
 * SubmitMaterialsTable turns into a dictionary when either LoadData overload runs.
 */
using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace DataManager
{
	[ProtoContract]
	public class SubmitMaterialsItem
	{
		[ProtoMember(127)]
		public SubmitMaterialsItem[] ProtoList;
		[ProtoMember(126)]
		public string[] KeyList;
		[ProtoMember(125)]
		public uint[] ValueList;
		[ProtoMember(124)]
		public string[] KeyColumNameList;

		[ProtoMember(1)]
		public uint			id			;
		[ProtoMember(2)]
		public string			des			;
		[ProtoMember(3)]
		public string			materials			;

		/// <summary>
		/// Private so other code cannot create rows; protobuf-net builds instances while
		/// deserializing.
		/// </summary>
		private SubmitMaterialsItem()
		{
		}
	}

	public class SubmitMaterialsTable {

		private SubmitMaterialsItem TableData;
		private static SubmitMaterialsTable _instance = null;

		Dictionary< uint, uint > TableIndex = new Dictionary<uint, uint> ();

		private SubmitMaterialsTable()
		{
		}

		~SubmitMaterialsTable()
		{
			TableIndex.Clear ();
		}

		public static SubmitMaterialsTable GetInstance()
		{
			if( _instance == null )
			{
				_instance = new SubmitMaterialsTable();
			}

			return _instance;
		}

		public void LoadData( byte[] stramByte ){

			// This overload reads already-loaded bytes from memory, so no file name or path is
			// involved.
			Stream stream = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<SubmitMaterialsItem>(stream);

			TableIndex.Clear ();

			stream.Close ();
			stream.Dispose ();

			for( int i = 0;i < TableData.KeyList.Length;i++)
			{
				TableIndex.Add (  uint.Parse( TableData.KeyList[i] ), TableData.ValueList[i ]);
			}
		}
		
		public void LoadData( string dataPath ){	
			
			FileStream fileStream = new FileStream( dataPath + "SubmitMaterials.dat", FileMode.Open);		

			TableData = Serializer.Deserialize<SubmitMaterialsItem>(fileStream);

			TableIndex.Clear ();
			
			fileStream.Close ();
			fileStream.Dispose ();
		
			for( int i = 0;i < TableData.KeyList.Length;i++)
			{
				TableIndex.Add (  uint.Parse( TableData.KeyList[i] ), TableData.ValueList[i ]);
			}
			
		}

		public SubmitMaterialsItem[] GetDataList()
		{
			// Returns the deserialized array itself, not a copy. Changes to its elements are seen
			// by later GetDataByKey calls.
			return TableData.ProtoList;
		}

		public SubmitMaterialsItem GetDataByKey( uint id )
		{
			SubmitMaterialsItem Data = null;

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
