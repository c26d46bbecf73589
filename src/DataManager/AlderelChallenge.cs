/*
 * Loads a table of challenge rows with protobuf-net and looks rows up by key. The deserialized
 * root AlderelChallengeItem is a container: its ProtoList holds the rows, and KeyList and
 * ValueList are parallel arrays that pair each row's key text with that row's position in
 * ProtoList. AlderelChallengeTable is a lazily created singleton. Call one of its LoadData
 * overloads before GetDataList or GetDataByKey, because both read the data and the index that
 * LoadData builds.
 */
using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace DataManager
{
	[ProtoContract]
	public class AlderelChallengeItem
	{
		[ProtoMember(127)]
		public AlderelChallengeItem[] ProtoList;
		[ProtoMember(126)]
		public string[] KeyList;
		[ProtoMember(125)]
		public uint[] ValueList;
		[ProtoMember(124)]
		public string[] KeyColumNameList;

		[ProtoMember(1)]
		public uint			id							;
		[ProtoMember(2)]
		public uint			galaxyId					;
		[ProtoMember(3)]
		public string			galaxyName					;
		[ProtoMember(4)]
		public uint			planetId					;
		[ProtoMember(5)]
		public uint			galaxyAttr					;
		[ProtoMember(6)]
		public uint			uchainAttr					;
		[ProtoMember(7)]
		public uint			challengeId					;
		[ProtoMember(8)]
		public string			petRecourse					;
		[ProtoMember(9)]
		public float			postionX					;
		[ProtoMember(10)]
		public float			postionY					;
		[ProtoMember(11)]
		public float			RecourseWeight				;
		[ProtoMember(12)]
		public float			RecourseHeight				;
		[ProtoMember(13)]
		public string			petName						;
		[ProtoMember(14)]
		public string			petDes						;
		[ProtoMember(15)]
		public string			uchainDes					;
		[ProtoMember(16)]
		public uint			challengeDif				;
		[ProtoMember(17)]
		public uint			uchainQuest					;
		[ProtoMember(18)]
		public uint			uchainEffectPlay			;
		[ProtoMember(19)]
		public uint			alderelQuest					;
		[ProtoMember(20)]
		public uint			awardId						;

		private AlderelChallengeItem()
		{
		}
	}

	public class AlderelChallengeTable {

		private AlderelChallengeItem TableData;
		private static AlderelChallengeTable _instance = null;

		/// <summary>
		/// Maps a parsed key to a row position in TableData.ProtoList. For example, KeyList
		/// ["7","9"] with ValueList [0,1] gives 7→0 and 9→1.
		/// </summary>
		Dictionary< uint, uint > TableIndex = new Dictionary<uint, uint> ();

		private AlderelChallengeTable()
		{
		}

		~AlderelChallengeTable()
		{
			TableIndex.Clear ();
		}

		public static AlderelChallengeTable GetInstance()
		{
			if( _instance == null )
			{
				_instance = new AlderelChallengeTable();
			}

			return _instance;
		}

		public void LoadData( byte[] stramByte ){

			Stream stream = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<AlderelChallengeItem>(stream);

			// Clearing lets a later load replace an earlier one; without it, Add would throw on
			// keys left from the previous load.
			TableIndex.Clear ();

			stream.Close ();
			stream.Dispose ();

			for( int i = 0;i < TableData.KeyList.Length;i++)
			{
				// uint.Parse throws on text that is not a whole number between 0 and 4294967295,
				// and Add throws on a repeated key. Either one ends the load after TableData has
				// already been replaced.
				TableIndex.Add (  uint.Parse( TableData.KeyList[i] ), TableData.ValueList[i ]);
			}
		}
		
		public void LoadData( string dataPath ){	
			
			FileStream fileStream = new FileStream( dataPath + "AlderelChallenge.dat", FileMode.Open);		

			TableData = Serializer.Deserialize<AlderelChallengeItem>(fileStream);

			TableIndex.Clear ();
			
			fileStream.Close ();
			fileStream.Dispose ();
		
			for( int i = 0;i < TableData.KeyList.Length;i++)
			{
				TableIndex.Add (  uint.Parse( TableData.KeyList[i] ), TableData.ValueList[i ]);
			}
			
		}

		public AlderelChallengeItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		public AlderelChallengeItem GetDataByKey( uint id )
		{
			AlderelChallengeItem Data = null;

			long TableInex = -1;	
			
			
			if( TableIndex.ContainsKey ( id ) )
			{
				TableInex = TableIndex[ id ];
			}
			
			// ValueList entries are unsigned, so a found key always gives an index of 0 or more.
			// Only a missing key keeps -1, and the method then returns null.
			if( TableInex != -1)
			{
				Data = TableData.ProtoList[TableInex];
			}
			
			return Data;
		}

	}

}
