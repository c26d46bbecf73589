using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
   /// <summary>
   /// One contract type serves as both the whole pet table and a single pet row. The root message
   /// fills fields 124 to 127, and each row fills fields 1 to 52.
   /// </summary>
   [ProtoContract]
		public class PetItem
    	{
        /// <summary>
        /// These are the pet rows in stored order. The positions held in ValueList index into this
        /// array.
        /// </summary>
        [ProtoMember(127)]
        public PetItem[] ProtoList;

        /// <summary>
        /// Pet ids stored as decimal text. Each entry pairs with the ValueList entry at the same
        /// position, so both arrays must be written in step.
        /// </summary>
        [ProtoMember(126)]
        public string[] KeyList;

        /// <summary>
        /// Position in ProtoList of the row whose key sits at the same position in KeyList.
        /// </summary>
        [ProtoMember(125)]
        public uint[] ValueList;
        
        [ProtoMember(124)]
        public string[] KeyColumNameList;
		
		[ProtoMember(1)]
		public uint id;

		/// <summary>
		/// 种族id
		/// </summary>
		[ProtoMember(2)]
		public uint petClass;

		/// <summary>
		/// 性别
		/// </summary>
		[ProtoMember(3)]
		public string sex;

		/// <summary>
		/// 宠物基础资质点
		/// </summary>
		[ProtoMember(4)]
		public uint pointBase;

		/// <summary>
		/// 名称
		/// </summary>
		[ProtoMember(5)]
		public string name;

		/// <summary>
		/// 资源名
		/// </summary>
		[ProtoMember(6)]
		public string resName;

		/// <summary>
		/// 资源缩放
		/// </summary>
		[ProtoMember(7)]
		public uint resScale;
		/// <summary>
		/// 战斗场景资源缩放
		/// </summary>
		[ProtoMember(8)]
		public uint FightScale;

		/// <summary>
		/// 场景资源名
		/// </summary>
		[ProtoMember(9)]
		public string SceneResName;
		/// <summary>
		/// NPCid
		/// </summary>
		[ProtoMember(10)]
		public uint NpcID;

		/// <summary>
		/// 物理命中
		/// </summary>
		[ProtoMember(11)]
		public uint atkHit;
		/// <summary>
		/// 魔法命中
		/// </summary>
		[ProtoMember(12)]
		public uint satkHit;
		/// <summary>
		/// 元素命中
		/// </summary>
		[ProtoMember(13)]
		public uint eleHit;
		/// <summary>
		/// 元素类型
		/// </summary>
		[ProtoMember(14)]
		public uint elemType;
		/// <summary>
		/// HPbase
		/// </summary>
		[ProtoMember(15)]
		public uint hp;
		/// <summary>
		/// 物理攻击base
		/// </summary>
		[ProtoMember(16)]
		public uint atk;
		/// <summary>
		/// 物理防御base
		/// </summary>
		[ProtoMember(17)]
		public uint def;
		/// <summary>
		/// 魔法攻击base
		/// </summary>
		[ProtoMember(18)]
		public uint satk;
		/// <summary>
		/// 魔法防御base
		/// </summary>
		[ProtoMember(19)]
		public uint sdef;
		/// <summary>
		/// 速度base
		/// </summary>
		[ProtoMember(20)]
		public uint speed;
		/// <summary>
		/// 默认技能
		/// </summary>
		[ProtoMember(21)]
		public uint defaultSkill;

		/// <summary>
		/// 可学习技能1:等级1,技能id;2:等级2,技能id;3:等级3,技能id;...(技能所需等级,技能id)
		/// </summary>
		[ProtoMember(22)]
		public string learnSkill;

		/// <summary>
		/// 关联图鉴表
		/// </summary>
		[ProtoMember(23)]
		public uint petBook;

		/// <summary>
		/// 品阶
		/// </summary>
		[ProtoMember(24)]
		public uint petDegree;

		/// <summary>
		/// 战斗游灵捕折MAX
		/// </summary>
		[ProtoMember(25)]
		public uint petCapture;

		/// <summary>
		/// 捕获回合数
		/// </summary>
		[ProtoMember(26)]
		public uint catchRound;

		/// <summary>
		/// 身高
		/// </summary>
		[ProtoMember(27)]
		public string high;

		/// <summary>
		/// 重量
		/// </summary>
		[ProtoMember(28)]
		public string weight;

		/// <summary>
		/// 分布地区
		/// </summary>
		[ProtoMember(29)]
		public string loaction;

		/// <summary>
		/// 生活习性
		/// </summary>
		[ProtoMember(30)]
		public string background;

		/// <summary>
		/// 游灵获取方式1:各个星球2:商城3:世界任务
		/// </summary>
		[ProtoMember(31)]
		public string get;
		/// <summary>
		/// 互动动画id
		/// </summary>
		[ProtoMember(32)]
		public uint interAnimaId;

		/// <summary>
		/// 飘窗掉落id
		/// </summary>
		[ProtoMember(33)]
		public uint dropId;

		/// <summary>
		/// 进化至
		/// </summary>
		[ProtoMember(34)]
		public uint evolveTo;

		/// <summary>
		/// 进化前一般形态游灵表id
		/// </summary>
		[ProtoMember(35)]
		public uint evolveFrom;

		/// <summary>
		/// 进化等级要求
		/// </summary>
		[ProtoMember(36)]
		public uint evolveLv;

		/// <summary>
		/// 进化消耗物品id
		/// </summary>
		[ProtoMember(37)]
		public string evolveItem;

		/// <summary>
		/// 进化消耗物品数量
		/// </summary>
		[ProtoMember(38)]
		public string evolveCnt;

		/// <summary>
		/// 是否消耗道具图预览
		/// </summary>
		[ProtoMember(39)]
		public uint abandon;

		/// <summary>
		/// 骨骼光效
		/// </summary>
		[ProtoMember(40)]
		public string boneLight;

		/// <summary>
		/// 工作能力
		/// </summary>
		[ProtoMember(41)]
		public uint workability;

		/// <summary>
		/// 产出一级独特资源所获玩家经验
		/// </summary>
		[ProtoMember(42)]
		public uint YieldingExp;

		/// <summary>
		/// 变异光效
		/// </summary>
		[ProtoMember(43)]
		public uint LightVariant;

		/// <summary>
		/// 变种游灵光效
		/// </summary>
		[ProtoMember(44)]
		public uint LightCorresponding;

		/// <summary>
		/// 变种和玩家头像的3D模型，再成型UI显示
		/// </summary>
		[ProtoMember(45)]
		public string ResName;

		/// <summary>
		/// 蛋出壳所需时间
		/// </summary>
		[ProtoMember(46)]
		public uint HatchTime;

		/// <summary>
		/// 通过道具获取经验倍率
		/// </summary>
		[ProtoMember(47)]
		public float ExpMultiple;

		/// <summary>
		/// 图鉴内的文字介绍
		/// </summary>
		[ProtoMember(48)]
		public string desc;

		/// <summary>
		/// 皮肤
		/// </summary>
		[ProtoMember(49)]
		public string Skin;

		/// <summary>
		/// 能否在飞行亭孵化
		/// </summary>
		[ProtoMember(50)]
		public uint CanBirth;

		/// <summary>
		/// 战斗头冒泡
		/// </summary>
		[ProtoMember(51)]
		public string Bubble;

		/// <summary>
		/// 天赋等级
		/// </summary>
		[ProtoMember(52)]
		public uint Talent;
        

        private PetItem() {}

  	}

  	/// <summary>
  	/// Singleton lookup from pet id to pet row. It is empty until LoadData runs, and a second
  	/// LoadData call replaces all rows and rebuilds the index.
  	/// </summary>
  	public class PetTable
    {
		private PetItem TableData;

		System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private PetTable(){}

  		/// <summary>
  		/// Empties the id index when the collector finalizes the instance. The static _instance
  		/// keeps the singleton reachable, so this does not run while that reference is held.
  		/// </summary>
  		~PetTable()
  		{
			TableIndex.Clear();
  		}

		private static PetTable _instance = null;
  	
        /// <summary>
        /// The instance is created on the first call. Every later call returns that same object.
        /// </summary>
        public static PetTable GetInstance()
  		{
	  		if (_instance == null)
	  		{
	  			_instance = new PetTable();
	  		}
  			return _instance;
  		}
  		
  		/// <summary>
  		/// Deserializes the whole table from memory, then rebuilds the index from KeyList and
  		/// ValueList. The index is cleared before refilling so that reloading does not trip Add on
  		/// the old keys. A key that is repeated or not numeric makes this method throw partway
  		/// through, which leaves the index only partly filled.
  		/// </summary>
  		public void LoadData(byte[] stramByte)
   		{
              Stream stream = new MemoryStream(stramByte);
              TableData = Serializer.Deserialize<PetItem>(stream);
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
			// dataPath is joined to "Pet.dat" as plain text, so it must end with a separator. A
			// missing file makes File.Open throw.
			using(var file = File.Open (dataPath + "Pet.dat", FileMode.Open)) {
				TableData = Serializer.Deserialize<PetItem> (file);
				TableIndex.Clear ();
			}
            // The index is built after the file is closed, because it needs only the deserialized
            // arrays.
            for (int num = 0; num < TableData.KeyList.Length; num++)
            {
                TableIndex.Add(uint.Parse(TableData.KeyList[num]), TableData.ValueList[num]);
            }
  		}

   		public PetItem[] GetDataList()
   		{
  			return TableData.ProtoList;
  		} 
  		
  		/// <summary>
  		/// Returns null for an unknown id. The stored position is trusted to lie within ProtoList;
  		/// a position outside it throws.
  		/// </summary>
  		public PetItem GetDataByKey(uint id)
  		{ 
			PetItem item = null;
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
