/*
 * Loads a suit table with protobuf-net and looks suits up by id. Each SuitItem row holds a name,
 * flags and many string fields; the root SuitItem instead holds all rows in ProtoList and an
 * id-to-position index in KeyList/ValueList. SuitTable is a singleton. LoadData deserializes the
 * root and rebuilds the dictionary, and GetDataList and GetDataByKey then read that state, so
 * loading must come first.
 */
using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace DataManager
{
	[ProtoContract]
	public class SuitItem
	{
		/// <summary>
		/// Set only on the root container; tags 124 to 127 stay clear of the row tags 1 to 40.
		/// </summary>
		[ProtoMember(127)]
		public SuitItem[] ProtoList;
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
		public uint			Hide				;
		[ProtoMember(4)]
		public string			ResName				;
		/// <summary>
		/// Kept as text; nothing in this file parses it.
		/// </summary>
		[ProtoMember(5)]
		public string			ItemID				;
		[ProtoMember(6)]
		public string			suitbody				;
		[ProtoMember(7)]
		public string			suitarm				;
		[ProtoMember(8)]
		public string			suitleg				;
		[ProtoMember(9)]
		public string			suitback			;
		[ProtoMember(10)]
		public string			face				;
		[ProtoMember(11)]
		public string			Mask				;
		[ProtoMember(12)]
		public string			head				;
		[ProtoMember(13)]
		public string			shoulder_a		;
		[ProtoMember(14)]
		public string			shoulder_b		;
		[ProtoMember(15)]
		public string			antenna			;
		[ProtoMember(16)]
		public string			Hdecoration			;
		[ProtoMember(17)]
		public string			Hdecoration_a			;
		[ProtoMember(18)]
		public string			Fdecoration	;
		[ProtoMember(19)]
		public string			RArm		;
		[ProtoMember(20)]
		public string			RPalm		;
		[ProtoMember(21)]
		public string			RfingerA	;
		[ProtoMember(22)]
		public string			RfingerB	;
		[ProtoMember(23)]
		public string			RfingerC	;
		[ProtoMember(24)]
		public string			LArm		;
		[ProtoMember(25)]
		public string			LPalm		;
		[ProtoMember(26)]
		public string			LfingerA	;
		[ProtoMember(27)]
		public string			LfingerB	;
		[ProtoMember(28)]
		public string			LfingerC	;
		[ProtoMember(29)]
		public string			Rleg		;
		[ProtoMember(30)]
		public string			Rfoot		;
		[ProtoMember(31)]
		public string			Lleg		;
		[ProtoMember(32)]
		public string			Lfoot		;
		[ProtoMember(33)]
		public string			Bdecoration		;
		[ProtoMember(34)]
		public string			Bdecoration_a		;
		[ProtoMember(35)]
		public string			Bdecoration_b		;
		[ProtoMember(36)]
		public string			Front_a			;
		[ProtoMember(37)]
		public string			left_weapon			;
		[ProtoMember(38)]
		public string			right_weapon			;
		[ProtoMember(39)]
		public uint			MailID			;
		[ProtoMember(40)]
		public string			SdkID			;

		private SuitItem()
		{
		}
	}

	public class SuitTable {

		private SuitItem TableData;
		private static SuitTable _instance = null;

		/// <summary>
		/// Position index into TableData.ProtoList. For example, KeyList ["3"] with ValueList [5]
		/// maps id 3 to ProtoList[5].
		/// </summary>
		Dictionary< uint, uint > TableIndex = new Dictionary<uint, uint> ();

		private SuitTable()
		{
		}

		~SuitTable()
		{
			TableIndex.Clear ();
		}

		public static SuitTable GetInstance()
		{
			if( _instance == null )
			{
				_instance = new SuitTable();
			}

			return _instance;
		}

		public void LoadData( byte[] stramByte ){

			Stream stream = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<SuitItem>(stream);

			TableIndex.Clear ();

			stream.Close ();
			stream.Dispose ();

			// The loop runs over KeyList, so ValueList must be at least as long. A shorter
			// ValueList throws IndexOutOfRangeException partway through indexing.
			for( int i = 0;i < TableData.KeyList.Length;i++)
			{
				TableIndex.Add (  uint.Parse( TableData.KeyList[i] ), TableData.ValueList[i ]);
			}
		}
		
		public void LoadData( string dataPath ){	
			
			// FileMode.Open throws FileNotFoundException if the file does not exist.
			FileStream fileStream = new FileStream( dataPath + "Suit.dat", FileMode.Open);		

			TableData = Serializer.Deserialize<SuitItem>(fileStream);

			TableIndex.Clear ();
			
			fileStream.Close ();
			fileStream.Dispose ();
		
			for( int i = 0;i < TableData.KeyList.Length;i++)
			{
				TableIndex.Add (  uint.Parse( TableData.KeyList[i] ), TableData.ValueList[i ]);
			}
			
		}

		public SuitItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		public SuitItem GetDataByKey( uint id )
		{
			SuitItem Data = null;

			long TableInex = -1;	
			
			
			if( TableIndex.ContainsKey ( id ) )
			{
				TableInex = TableIndex[ id ];
			}
			
			if( TableInex != -1)
			{
				// The stored position must lie within ProtoList; otherwise this indexing throws
				// IndexOutOfRangeException.
				Data = TableData.ProtoList[TableInex];
			}
			
			return Data;
		}

	}

}
