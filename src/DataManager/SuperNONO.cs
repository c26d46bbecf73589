/*
 * Loads a level table with protobuf-net and finds each row by its Level value. The root
 * SuperNONOItem holds the rows in ProtoList and a Level-to-position index in KeyList/ValueList.
 * SuperNONOTable copies that index into a dictionary during LoadData, and GetDataByKey uses it
 * afterwards.
 */
using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace DataManager
{
	[ProtoContract]
	public class SuperNONOItem
	{
		[ProtoMember(127)]
		public SuperNONOItem[] ProtoList;
		[ProtoMember(126)]
		public string[] KeyList;
		[ProtoMember(125)]
		public uint[] ValueList;
		[ProtoMember(124)]
		public string[] KeyColumNameList;

		[ProtoMember(1)]
		public uint			Level			;
		/// <summary>
		/// Stored as text rather than a number; no parsing happens in this file.
		/// </summary>
		[ProtoMember(2)]
		public string			exp				;
		[ProtoMember(3)]
		public uint			Weekprize		;
		[ProtoMember(4)]
		public uint			goods			;
		[ProtoMember(5)]
		public string			skills			;
		[ProtoMember(6)]
		public string			SkillDes		;
		[ProtoMember(7)]
		public uint			accelerate			;
		[ProtoMember(8)]
		public uint			npcs			;
		[ProtoMember(9)]
		public string			Skilleffect			;

		private SuperNONOItem()
		{
		}
	}

	public class SuperNONOTable {

		private SuperNONOItem TableData;
		private static SuperNONOTable _instance = null;

		Dictionary< uint, uint > TableIndex = new Dictionary<uint, uint> ();

		private SuperNONOTable()
		{
		}

		~SuperNONOTable()
		{
			TableIndex.Clear ();
		}

		public static SuperNONOTable GetInstance()
		{
			// The first call creates the table, and every later call returns the same object, so
			// data loaded once is shared by all callers.
			if( _instance == null )
			{
				_instance = new SuperNONOTable();
			}

			return _instance;
		}

		public void LoadData( byte[] stramByte ){

			Stream stream = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<SuperNONOItem>(stream);

			TableIndex.Clear ();

			stream.Close ();
			stream.Dispose ();

			for( int i = 0;i < TableData.KeyList.Length;i++)
			{
				TableIndex.Add (  uint.Parse( TableData.KeyList[i] ), TableData.ValueList[i ]);
			}
		}
		
		public void LoadData( string dataPath ){	
			
			FileStream fileStream = new FileStream( dataPath + "SuperNONO.dat", FileMode.Open);		

			TableData = Serializer.Deserialize<SuperNONOItem>(fileStream);

			TableIndex.Clear ();
			
			fileStream.Close ();
			fileStream.Dispose ();
		
			for( int i = 0;i < TableData.KeyList.Length;i++)
			{
				TableIndex.Add (  uint.Parse( TableData.KeyList[i] ), TableData.ValueList[i ]);
			}
			
		}

		public SuperNONOItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		public SuperNONOItem GetDataByKey( uint Level )
		{
			SuperNONOItem Data = null;

			long TableInex = -1;	
			
			
			// A Level not in the index keeps TableInex at -1, so the method returns null.
			if( TableIndex.ContainsKey ( Level ) )
			{
				TableInex = TableIndex[ Level ];
			}
			
			if( TableInex != -1)
			{
				Data = TableData.ProtoList[TableInex];
			}
			
			return Data;
		}

	}

}
