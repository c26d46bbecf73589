/*
 * Loads the Damage table from protobuf-net data and finds rows by numeric key. The data becomes
 * one DamageItem container: ProtoList holds the rows, and KeyList and ValueList are parallel
 * arrays mapping key strings to row positions. DamageTable is a lazily created singleton. LoadData
 * fills TableData and rebuilds TableIndex from the key arrays; after that, GetDataByKey goes from
 * key to index to row, and GetDataList returns all rows.
 */
using System;
using System.IO;
using System.Collections.Generic;
using ProtoBuf;
/// <summary>
/// 数据配置表
/// </summary>
namespace DataManager
{
	/// <summary>
	/// TableItem数据结构对应表里的一行
	/// </summary>
	[ProtoContract]
	public class DamageItem
	{
		///编辑的结构

		// 用以存储该表中全部对象的所有数据，proto-buf序列化时用到
		[ProtoMember(127)]
		public DamageItem[] ProtoList;

		// 该表为一对一双键结构中从序数索引目标数据在表中的位置的数组，proto-buf序列化时用到
		[ProtoMember(126)]
		public string[] KeyList;

		// 该表为一对一双键结构中的目标数据表中的位置的数组，proto-buf序列化时用到
		[ProtoMember(125)]
		public uint[] ValueList;

		// 双键结构中从序数数据对应的字段名称，proto-buf序列化时用到
		[ProtoMember(124)]
		public string[] KeyColumNameList;

		// 				<!--ID-->
		[ProtoMember(1)]
		public uint id;
		// 				<!--物体类型-->
		[ProtoMember(2)]
		public uint objType;
		// 				<!--物体ID-->
		[ProtoMember(3)]
		public uint objId;
		// 				<!--物体名称-->
		[ProtoMember(4)]
		public string objName;
		// 				<!--可否攻击-->
		[ProtoMember(5)]
		public uint isDamageSource;
		// 				<!--伤害量-->
		[ProtoMember(6)]
		public uint damageValue;
		// 				<!--可否受伤-->
		[ProtoMember(7)]
		public uint damageable;
		// 				<!--受攻击表现-->
		[ProtoMember(8)]
		public string damageAnima;
		// 				<!--攻击特效id-->
		[ProtoMember(9)]
		public uint damageEffect;
		// 				<!--攻击特效偏移-->
		[ProtoMember(10)]
		public string damageEffectShift;
		// 				<!--主动攻击类型-->
		[ProtoMember(11)]
		public uint actionType;
		// 				<!--扔具（组件）的伤害-->
		[ProtoMember(12)]
		public uint throwDamage;

		private DamageItem(){}
	}
	/// <summary>
	/// TABLE是数据表对象
	/// </summary>
	public class DamageTable
	{
		private DamageTable()
		{
		}

		~DamageTable()
		{
			this.TableIndex.Clear(); 
		}

		private static DamageTable _instance = null; //单件  

		/// <summary>
		/// Every call after the first returns the same instance, so a load done anywhere is visible
		/// to every caller.
		/// </summary>
		public static DamageTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new DamageTable();
			}
			return _instance;
		}

		/// <for editor>
		/// 读数据表,执行次方法即对此表数据读出
		/// </for>
		/// <param name="dataPath">Data.
		/// dataPath 是数据路径</param>
		private DamageItem TableData;
		private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();

		public void LoadData(Byte[] stramByte)
		{
			// A MemoryStream over the caller's bytes lets the buffer take the same path as the
			// file overload.
			Stream medStream = new MemoryStream(stramByte);
			this.TableData = Serializer.Deserialize<DamageItem>(medStream);
			this.TableIndex.Clear(); 
			medStream.Close();
			medStream.Dispose();
			for(int i=0; i < this.TableData.KeyList.Length; i++)
			{
				// Example: KeyList {"5","8"} with ValueList {0,1} maps 5 to the first row and 8 to
				// the second. Keys must parse as uint and be distinct.
				this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
			}
		}

		/// <summary>
		/// dataPath is joined to "Damage.dat" without a separator, so "Data/" becomes
		/// "Data/Damage.dat".
		/// </summary>
		public void LoadData(string dataPath)
		{
			// 通过创建文件流存储需要读取的.dat文件数据路径
			FileStream medStream = new FileStream(dataPath+"Damage.dat", FileMode.Open);
			// 通过“序列化”直接将文件流里面的数据存储到（或用到）对象里面
			this.TableData = Serializer.Deserialize<DamageItem>(medStream);
			// 该id索引表IndexTable用来索引对应id条目是该表行的第几个条目（因为ProtoData过大不能全部使用则需要预加载或动态加载）
			this.TableIndex.Clear(); 
			medStream.Close();
			medStream.Dispose();
			for(int i=0; i < this.TableData.KeyList.Length; i++)
			{
				this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
			}
		}

		/// <for editor>
		/// 获得全部数据列表
		/// </for>
		/// <returns>数据列表</returns>
		public DamageItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		/// <for editor>
		/// 获得数据存储字典,通过id来索引对应的数据内容
		/// </for>
		/// <returns>数据存储字典</returns>
		public DamageItem GetDataByKey(uint id)
		{
			DamageItem medData = null;
			long medDicLength = -1;
			uint medIndex;

			if( TableIndex.TryGetValue( id, out medIndex ) )
				medDicLength = TableIndex[id];

			// A missing key keeps -1 and yields null, while a stored index beyond ProtoList
			// throws.
			if(medDicLength != -1)
				medData = TableData.ProtoList[medDicLength];

			return medData;
		}
	}
}
