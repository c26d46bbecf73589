/*
 * Loads a table of system messages with protobuf-net and finds them by id. The root
 * SystemInformItem stores the rows in ProtoList and a parallel KeyList/ValueList index.
 * SystemInformTable is a singleton that turns this index into a dictionary during LoadData, so
 * lookups must come after loading.
 */
using System.IO;
using System.Collections.Generic;
using ProtoBuf;

namespace DataManager
{
	[ProtoContract]
	public class SystemInformItem
	{
		[ProtoMember(127)]
		public SystemInformItem[] ProtoList;
		[ProtoMember(126)]
		public string[] KeyList;
		[ProtoMember(125)]
		public uint[] ValueList;
		[ProtoMember(124)]
		public string[] KeyColumNameList;

		[ProtoMember(1)]
		public uint			id				;
		[ProtoMember(2)]
		public string			txt				;
		[ProtoMember(3)]				
		public uint			informType				;
		[ProtoMember(4)]				
		public uint			chatSysShow				;

		private SystemInformItem()
		{
		}
	}

	public class SystemInformTable {

		private SystemInformItem TableData;
		private static SystemInformTable _instance = null;

		Dictionary< uint, uint > TableIndex = new Dictionary<uint, uint> ();

		private SystemInformTable()
		{
		}

		~SystemInformTable()
		{
			TableIndex.Clear ();
		}

		public static SystemInformTable GetInstance()
		{
			if( _instance == null )
			{
				_instance = new SystemInformTable();
			}

			return _instance;
		}

		public void LoadData( byte[] stramByte ){

			Stream stream = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<SystemInformItem>(stream);

			TableIndex.Clear ();

			stream.Close ();
			stream.Dispose ();

			// Pairs each key with its row position. KeyList ["100","200"] and ValueList [1,0] give
			// 100→1 and 200→0, so positions need not follow key order.
			for( int i = 0;i < TableData.KeyList.Length;i++)
			{
				TableIndex.Add (  uint.Parse( TableData.KeyList[i] ), TableData.ValueList[i ]);
			}
		}
		
		public void LoadData( string dataPath ){	
			
			FileStream fileStream = new FileStream( dataPath + "SystemInform.dat", FileMode.Open);		

			TableData = Serializer.Deserialize<SystemInformItem>(fileStream);

			TableIndex.Clear ();
			
			fileStream.Close ();
			fileStream.Dispose ();
		
			for( int i = 0;i < TableData.KeyList.Length;i++)
			{
				TableIndex.Add (  uint.Parse( TableData.KeyList[i] ), TableData.ValueList[i ]);
			}
			
		}

		public SystemInformItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		public SystemInformItem GetDataByKey( uint id )
		{
			SystemInformItem Data = null;

			// A long can hold every uint position and also the -1 marker for a missing id.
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
