/*
 * Holds the PetChallenge table, which stores challenge level, team size, target and recommended
 * pet types per id, as a shared, lazily created singleton. Either LoadData overload deserializes
 * the root message and then indexes numeric keys to ProtoList positions. Callers read either the
 * full row array or single rows by id after a load.
 */
using System.IO;
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace DataManager
{
	/// <summary>
	/// 表格——PetChallenge
	/// </summary>
	[ProtoContract]
	public class PetChallengeItem
	{
		[ProtoMember(127)]
		public PetChallengeItem[] ProtoList;
		[ProtoMember(126)]
		public String[] KeyList;
		[ProtoMember(125)]
		public uint[] ValueList;
		[ProtoMember(124)]
		public string[] KeyColumNameList;
		/// <summary>
		/// id
		/// </summary>
		[ProtoMember(1)]
		public uint id;
		/// <summary>
		/// 16 = 最弱 15 = 次弱 14 = 最强
		/// </summary>
		[ProtoMember(2)]
		public uint petType;
		/// <summary>
		/// 挑战等级
		/// </summary>
		[ProtoMember(3)]
		public uint challengeLevel;
		/// <summary>
		/// 狙击场景个数
		/// </summary>
		[ProtoMember(4)]
		public uint targetSceneBoss;
		/// <summary>
		/// 狙击宠物bossID
		/// </summary>
		[ProtoMember(5)]
		public string targetPet;
		/// <summary>
		/// 狙击宠物推荐的宠物类型
		/// </summary>
		[ProtoMember(6)]
		public string recomendPetType;
		/// <summary>
		/// 狙击宠物被克制的宠物类型
		/// </summary>
		[ProtoMember(7)]
		public string restrainPetType;
		/// <summary>
		/// 挑战队伍人数
		/// </summary>
		[ProtoMember(8)]
		public uint challengeTeam;
		[ProtoMember(9)]
		public uint challengeLevelAtrr;
		/// <summary>
		/// 挑战开放时间
		/// </summary>
		[ProtoMember(10)]
		public uint openTime;
		/// <summary>
		/// 是否开放，0开放，1暂时不开放
		/// </summary>
		[ProtoMember(11)]
		public uint isOpen;
		private PetChallengeItem(){}
	}

	/// <summary>
	/// 表格
	/// </summary>
	public class PetChallengeTable
	{
		/// <summary>
		/// 根数据
		/// </summary>
		private PetChallengeItem TableData;
		private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		private static PetChallengeTable _instance = null;
		private PetChallengeTable()
		{
		}
		~PetChallengeTable()
		{
			TableIndex.Clear();
		}

		/// <summary>
		/// The instance is created on the first call and the same one is returned afterwards, so
		/// data loaded through one caller is visible to all callers.
		/// </summary>
		public static PetChallengeTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new PetChallengeTable();
			}
			return _instance;
		}

		/// <summary>
		/// 读取内存数据
		/// </summary>
		/// <param name='stramByte'>PetChallenge的字节流</param>
		public void LoadData(byte[] stramByte)
		{
			Stream fs = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<PetChallengeItem>(fs);
			TableIndex.Clear();
			fs.Close();
			fs.Dispose();
			// The loop runs over KeyList's length. If ValueList is shorter, it throws
			// IndexOutOfRangeException; extra ValueList entries are ignored.
			for(int i = 0 ; i <  TableData.KeyList.Length ; i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		/// <summary>
		/// 读取表格数据
		/// </summary>
		/// <param name="dataPath">数据地址</param>
		public void LoadData(string dataPath)
		{
			Stream fs = new FileStream(dataPath + "PetChallenge.dat", FileMode.Open);
			TableData = Serializer.Deserialize<PetChallengeItem>(fs);
			TableIndex.Clear();
			fs.Close();
			fs.Dispose();
			for(int i = 0 ; i <  TableData.KeyList.Length ; i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}

		/// <summary>
		/// Returns null only if the root message had no ProtoList. Before any load, it throws
		/// NullReferenceException instead.
		/// </summary>
		public PetChallengeItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		/// <summary>
		/// Example: if TableIndex maps 5 to 2, GetDataByKey(5) returns ProtoList[2]. A stored
		/// position at or past ProtoList's length throws IndexOutOfRangeException here rather than
		/// at load time.
		/// </summary>
		public PetChallengeItem GetDataByKey(uint id)
		{
			PetChallengeItem data = null;
			long index = -1;
			uint _i;
			if(TableIndex.TryGetValue (id, out _i))
			{
				index = TableIndex[id];
			}
			if(index != -1)
			{
				data = TableData.ProtoList[index];
			}
			return data;
		}
	}
}
