using System.IO;
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace DataManager
{
	/// <summary>
	/// 表格——Npc
	/// </summary>
	[ProtoContract]
	public class NpcItem
	{
		/// <summary>
		/// The root instance holds all rows in ProtoList, with KeyList and ValueList forming the id
		/// index.
		/// </summary>
		[ProtoMember(127)]
		public NpcItem[] ProtoList;
		[ProtoMember(126)]
		public String[] KeyList;
		[ProtoMember(125)]
		public uint[] ValueList;
		[ProtoMember(124)]
		public string[] KeyColumNameList;
		/// <summary>
		/// npc表id
		/// </summary>
		[ProtoMember(1)]
		public uint id;
		/// <summary>
		/// 物体名称
		/// </summary>
		[ProtoMember(2)]
		public string name;
		/// <summary>
		/// prefab路径
		/// </summary>
		[ProtoMember(3)]
		public string resource;
		/// <summary>
		/// 宠物模型id
		/// </summary>
		[ProtoMember(4)]
		public uint petID;
		/// <summary>
		/// 是否是多面体(没传为0默认非多面体)
		/// </summary>
		[ProtoMember(5)]
		public uint isPolygon;
		/// <summary>
		/// 从静态状态转入时是否要播放的动画(没传为0默认不播放)
		/// </summary>
		[ProtoMember(6)]
		public uint isAnimation;
		/// <summary>
		/// isAnimation的取值
		/// </summary>
		public enum ANIMATION
		{
			ANIMATION_NO = 0,
			ANIMATION_YES = 1
		}
		/// <summary>
		/// 从静态状态转入时播放的动画id
		/// </summary>
		[ProtoMember(7)]
		public uint interAnimaId;
		/// <summary>
		/// 采集收集表情节点,如果是多个要用分号分开
		/// </summary>
		[ProtoMember(8)]
		public string gatherPoint;
		/// <summary>
		/// 碰撞检测矩阵(offsetX,offsetZ,size,size)
		/// </summary>
		[ProtoMember(9)]
		public string colliderRect;
		/// <summary>
		/// 待机动作,如果是多个播放用分号分开
		/// </summary>
		[ProtoMember(10)]
		public string awaitAnimation;
		/// <summary>
		/// 禁止播放的常规动作/效果,例如10001_4_1= Cheer;10001_6 = Skill
		/// </summary>
		[ProtoMember(11)]
		public uint isProhibit;
		/// <summary>
		/// 不被npc打断时是否循环播放,默认非循环
		/// </summary>
		[ProtoMember(12)]
		public uint isLoop;
		/// <summary>
		/// 静态特效播放资源id,没有就传0
		/// </summary>
		[ProtoMember(13)]
		public uint staticEffect;
		/// <summary>
		/// 行走动作,如果是多个播放用分号分开
		/// </summary>
		[ProtoMember(14)]
		public string walkAnimation;
		/// <summary>
		/// 被攻击动作(没有就传0)
		/// </summary>
		[ProtoMember(15)]
		public string impactAnimation;
		/// <summary>
		/// 被攻击特效(没有就传0)
		/// </summary>
		[ProtoMember(16)]
		public uint impactEffect;
		/// <summary>
		/// 死亡动画(没有就传0)
		/// </summary>
		[ProtoMember(17)]
		public string deathAnimation;
		/// <summary>
		/// 死亡特效(没有就传0)
		/// </summary>
		[ProtoMember(18)]
		public uint deathEffect;
		/// <summary>
		/// 死亡后采集收集表情节点,格式同采集收集表情节点
		/// </summary>
		[ProtoMember(19)]
		public string gatherPointDeath;
		/// <summary>
		/// 死亡后的替换资源,没有为0
		/// </summary>
		[ProtoMember(20)]
		public string deathResource;
		/// <summary>
		/// 死亡后要替换的资源是否循环播放,没有为0
		/// </summary>
		[ProtoMember(21)]
		public uint deathResLoop;
		/// <summary>
		/// 按照dropId掉落物品,没有为0
		/// </summary>
		[ProtoMember(22)]
		public uint dropId;
		/// <summary>
		/// 不与之碰撞检测，同colliderRect
		/// </summary>
		[ProtoMember(23)]
		public string walkableRect;
		/// <summary>
		/// 随机移速5000_10000
		/// </summary>
		[ProtoMember(24)]
		public string moveSpeedRate;
		/// <summary>
		/// 撞倒后可促动的npc的推动区域list(ID,X轴偏移值，Z值偏移值，点倍数/分号隔开,拼接ID，x偏移值，z值偏移值，点倍数)
		/// </summary>
		[ProtoMember(25)]
		public string pushPoint;
		/// <summary>
		/// 是否将怪物扫入采集点（具体扫入角度指向Ump）
		/// </summary>
		[ProtoMember(26)]
		public string pushIntoArea;
		/// <summary>
		/// 如果填0 则不会消失
		/// </summary>
		[ProtoMember(27)]
		public string destoryTime;
		/// <summary>
		/// 怪物的血量值
		/// </summary>
		[ProtoMember(28)]
		public string Hp;
		/// <summary>
		/// 是否存在死亡形态
		/// </summary>
		[ProtoMember(29)]
		public uint isExistDeath;
		/// <summary>
		/// Member numbers must stay unchanged across data files, including for these undocumented
		/// columns, or saved values land in the wrong fields.
		/// </summary>
		[ProtoMember(30)]
		public uint boomEffect;
		/// <summary>
		/// 爆炸后的怪物id
		/// </summary>
		[ProtoMember(31)]
		public string boomNpcId;
		[ProtoMember(32)]
		public uint isFire;
		[ProtoMember(33)]
		public string fireNpcPoint;
		[ProtoMember(34)]
		public string fireEffect;
		[ProtoMember(35)]
		public string fireNpcId;
		[ProtoMember(36)]
		public string fireAnima;
		[ProtoMember(37)]
		public uint handNum;
		[ProtoMember(38)]
		public string throwRadius;
		[ProtoMember(39)]
		public uint damageId;
		[ProtoMember(40)]
		public string needTool;
		[ProtoMember(41)]
		public string throwDeal;
		/// <summary>
		/// 特效播放位置layer层
		/// </summary>
		[ProtoMember(42)]
		public string createLayer;
		/// <summary>
		/// 是否是任务npc，0否1是
		/// </summary>
		[ProtoMember(43)]
		public uint isTaskNpc;
		/// <summary>
		/// 是否是海草气泡不走nav寻路，静态npc
		/// </summary>
		[ProtoMember(44)]
		public string isSeaBubble;
		/// <summary>
		/// 是否是渔夫捕获，写0是，没写默认不是
		/// </summary>
		[ProtoMember(45)]
		public uint isFishCapture;
		/// <summary>
		/// 是否是小地图光点
		/// </summary>
		[ProtoMember(46)]
		public uint isInMinMap;
		/// <summary>
		/// 1区域boss模式（写1则行为鸡孵蛋只攻击场景怪物区域不会追击区外玩家）
		/// </summary>
		[ProtoMember(47)]
		public uint isCollect;
		/// <summary>
		/// 打包标记，1客户端打包　2Server打包
		/// </summary>
		[ProtoMember(48)]
		public uint packingTag;
		[ProtoMember(49)]
		public uint isShowHud;
		[ProtoMember(50)]
		public string hudOffset;
		/// <summary>
		/// Private so that rows are only created by protobuf-net from table data.
		/// </summary>
		private NpcItem(){}
	}

	/// <summary>
	/// 表格
	/// </summary>
	public class NpcTable
	{
		/// <summary>
		/// 根数据
		/// </summary>
		private NpcItem TableData;
		/// <summary>
		/// Id to ProtoList position; rebuilt from scratch on each LoadData.
		/// </summary>
		private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		private static NpcTable _instance = null;
		private NpcTable()
		{
		}
		~NpcTable()
		{
			TableIndex.Clear();
		}

		public static NpcTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new NpcTable();
			}
			return _instance;
		}

		/// <summary>
		/// 读取内存数据
		/// </summary>
		/// <param name='stramByte'>Npc的字节流</param>
		public void LoadData(byte[] stramByte)
		{
			Stream fs = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<NpcItem>(fs);
			TableIndex.Clear();
			fs.Close();
			fs.Dispose();
			// KeyList and ValueList are walked together, so they must be the same length, and each
			// id may appear only once or Add throws.
			for(int i = 0 ; i <  TableData.KeyList.Length ; i++)
			{
				// The id text must be a valid uint, for example "1001"; anything else throws
				// during loading.
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		/// <summary>
		/// 读取表格数据
		/// </summary>
		/// <param name="dataPath">数据地址</param>
		public void LoadData(string dataPath)
		{
			// File name is appended straight onto dataPath, which therefore needs a trailing
			// separator; a missing file throws.
			Stream fs = new FileStream(dataPath + "Npc.dat", FileMode.Open);
			TableData = Serializer.Deserialize<NpcItem>(fs);
			TableIndex.Clear();
			fs.Close();
			fs.Dispose();
			for(int i = 0 ; i <  TableData.KeyList.Length ; i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}

		public NpcItem[] GetDataList()
		{
			// The returned array is the loaded one, not a copy.
			return TableData.ProtoList;
		}

		/// <summary>
		/// Returns null when no row has this id.
		/// </summary>
		public NpcItem GetDataByKey(uint id)
		{
			NpcItem data = null;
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
