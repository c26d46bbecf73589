/*
 * Loads the Device table from protobuf-net data and looks rows up by numeric key. The whole file
 * deserializes into a single DeviceItem whose ProtoList stores the rows and whose parallel KeyList
 * and ValueList arrays give each key string a row position. The DeviceTable singleton turns those
 * arrays into the TableIndex dictionary on each LoadData call. Both readers depend on that load:
 * GetDataList dereferences TableData, and GetDataByKey finds nothing until the index is filled.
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
	public class DeviceItem
	{
		///编辑的结构

		// 用以存储该表中全部对象的所有数据，proto-buf序列化时用到
		[ProtoMember(127)]
		public DeviceItem[] ProtoList;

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
		// 				<!--名称-->
		[ProtoMember(2)]
		public string name;
		// 				<!--物体ID-->
		[ProtoMember(3)]
		public uint itemid;
		// 				<!--资源-->
		[ProtoMember(4)]
		public string resource;
		// 				<!--动画-->
		[ProtoMember(5)]
		public string animation;
		// 				<!--类型-->
		[ProtoMember(6)]
		public uint type;
		// 				<!--板块-->
		[ProtoMember(7)]
		public uint theme;
		// 				<!--描述-->
		[ProtoMember(8)]
		public string des;
		// 				<!--交互动画ID-->
		[ProtoMember(9)]
		public uint interAnimaId;
		// 				<!--兑换ID-->
		[ProtoMember(10)]
		public uint exchangeId;
		// 				<!--反馈ID-->
		[ProtoMember(11)]
		public string feedback;
		// 				<!--设备功能-->
		[ProtoMember(12)]
		public uint funType;
		// 				<!--设备升级1等级-->
		[ProtoMember(13)]
		public uint levelup1;
		// 				<!--设备升级1解锁-->
		[ProtoMember(14)]
		public string itemUnlock1;
		// 				<!--设备升级2等级-->
		[ProtoMember(15)]
		public uint levelup2;
		// 				<!--设备升级2解锁-->
		[ProtoMember(16)]
		public string itemUnlock2;
		// 				<!--展示-->
		[ProtoMember(17)]
		public uint isShow;
		// 				<!--散布-->
		[ProtoMember(18)]
		public string deviation;
		// 				<!--设备开启-->
		[ProtoMember(19)]
		public uint isOpen;
		// 				<!--物品查看-->
		[ProtoMember(20)]
		public uint itemGet;
		// 				<!--平台-->
		[ProtoMember(21)]
		public string platform;

		/// <summary>
		/// Rows cannot be constructed with new elsewhere; they come from deserialization.
		/// </summary>
		private DeviceItem(){}
	}
	/// <summary>
	/// TABLE是数据表对象
	/// </summary>
	public class DeviceTable
	{
		private DeviceTable()
		{
		}

		~DeviceTable()
		{
			this.TableIndex.Clear(); 
		}

		private static DeviceTable _instance = null; //单件  

		public static DeviceTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new DeviceTable();
			}
			return _instance;
		}

		/// <for editor>
		/// 读数据表,执行次方法即对此表数据读出
		/// </for>
		/// <param name="dataPath">Data.
		/// dataPath 是数据路径</param>
		private DeviceItem TableData;
		private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();

		public void LoadData(Byte[] stramByte)
		{
			Stream medStream = new MemoryStream(stramByte);
			this.TableData = Serializer.Deserialize<DeviceItem>(medStream);
			// The index is emptied before rebuilding, so reloading swaps in the new keys instead
			// of throwing on the old ones.
			this.TableIndex.Clear(); 
			medStream.Close();
			medStream.Dispose();
			for(int i=0; i < this.TableData.KeyList.Length; i++)
			{
				// KeyList[i] and ValueList[i] form one pair, so ValueList must be at least as long
				// as KeyList. A non-numeric or repeated key throws and stops the load.
				this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
			}
		}

		/// <summary>
		/// dataPath needs a trailing separator: "Data/" opens "Data/Device.dat", and FileMode.Open
		/// throws if that file is absent.
		/// </summary>
		public void LoadData(string dataPath)
		{
			// 通过创建文件流存储需要读取的.dat文件数据路径
			FileStream medStream = new FileStream(dataPath+"Device.dat", FileMode.Open);
			// 通过“序列化”直接将文件流里面的数据存储到（或用到）对象里面
			this.TableData = Serializer.Deserialize<DeviceItem>(medStream);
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
		public DeviceItem[] GetDataList()
		{
			// Hands back the stored array rather than a copy, so edits by one caller reach all
			// others.
			return TableData.ProtoList;
		}

		/// <for editor>
		/// 获得数据存储字典,通过id来索引对应的数据内容
		/// </for>
		/// <returns>数据存储字典</returns>
		public DeviceItem GetDataByKey(uint id)
		{
			DeviceItem medData = null;
			long medDicLength = -1;
			uint medIndex;

			// With TableIndex {200→4}, GetDataByKey(200) returns ProtoList[4]; any id not in
			// TableIndex returns null.
			if( TableIndex.TryGetValue( id, out medIndex ) )
				medDicLength = TableIndex[id];

			if(medDicLength != -1)
				medData = TableData.ProtoList[medDicLength];

			return medData;
		}
	}
}
