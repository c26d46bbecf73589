/*
 * Loads the PanelState table, which holds per-panel flags such as full-screen, mask and mutex
 * settings, into a lazily created singleton keyed by panel id strings. LoadData deserializes one
 * root message and copies each KeyList string, unchanged, into TableIndex alongside its ProtoList
 * position from ValueList. GetDataByKey resolves an id through that index. Unlike the uint-keyed
 * tables here, no numeric parsing happens, so any string can be a key.
 */
using System.IO;
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace DataManager
{
	/// <summary>
	/// 表格——PanelState
	/// </summary>
	[ProtoContract]
	public class PanelStateItem
	{
		[ProtoMember(127)]
		public PanelStateItem[] ProtoList;
		/// <summary>
		/// The panel ids serve directly as dictionary keys, exactly as stored.
		/// </summary>
		[ProtoMember(126)]
		public String[] KeyList;
		[ProtoMember(125)]
		public uint[] ValueList;
		[ProtoMember(124)]
		public string[] KeyColumNameList;
		/// <summary>
		/// 面板id
		/// </summary>
		[ProtoMember(1)]
		public string id;
		/// <summary>
		/// 描述
		/// </summary>
		[ProtoMember(2)]
		public string desc;
		/// <summary>
		/// 全屏面板1是,0否
		/// </summary>
		[ProtoMember(3)]
		public uint fullScreenPanel;
		/// <summary>
		/// 面板上不需要关闭摇杆1是,0否
		/// </summary>
		[ProtoMember(4)]
		public uint notCloseJoystikePanel;
		/// <summary>
		/// 点击全屏面板显示遮罩下的面板
		/// </summary>
		[ProtoMember(5)]
		public uint showMaskPanels;
		/// <summary>
		/// 点击遮罩关闭此面板
		/// </summary>
		[ProtoMember(6)]
		public uint enableMaskClosePanels;
		/// <summary>
		/// 满遮罩时不能截图
		/// </summary>
		[ProtoMember(7)]
		public uint donotShootScreenHasMask;
		/// <summary>
		/// 是否需要统计界面展示
		/// </summary>
		[ProtoMember(8)]
		public uint isStatistics;
		/// <summary>
		/// 打开界面时是否停止自动寻路1是0否
		/// </summary>
		[ProtoMember(9)]
		public uint isNotStopAutoWalk;
		/// <summary>
		/// 1是关闭界面时清理内存0否
		/// </summary>
		[ProtoMember(10)]
		public uint isClearMem;
		/// <summary>
		/// 面板互斥1是0否
		/// </summary>
		[ProtoMember(11)]
		public uint isMutexUi;
		/// <summary>
		/// The parameterless constructor is private; protobuf-net can still use it to build rows.
		/// </summary>
		private PanelStateItem(){}
	}

	/// <summary>
	/// 表格
	/// </summary>
	public class PanelStateTable
	{
		/// <summary>
		/// 根数据
		/// </summary>
		private PanelStateItem TableData;
		/// <summary>
		/// String keys use the default comparer, which compares ordinally and case-sensitively, so
		/// "Main" and "main" are different entries.
		/// </summary>
		private Dictionary<string, uint> TableIndex = new Dictionary<string, uint>();
		private static PanelStateTable _instance = null;
		private PanelStateTable()
		{
		}
		~PanelStateTable()
		{
			TableIndex.Clear();
		}

		public static PanelStateTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new PanelStateTable();
			}
			return _instance;
		}

		/// <summary>
		/// 读取内存数据
		/// </summary>
		/// <param name='stramByte'>PanelState的字节流</param>
		public void LoadData(byte[] stramByte)
		{
			Stream fs = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<PanelStateItem>(fs);
			TableIndex.Clear();
			fs.Close();
			fs.Dispose();
			for(int i = 0 ; i <  TableData.KeyList.Length ; i++)
			{
				// A null entry in KeyList makes Add throw ArgumentNullException, and a duplicate
				// id makes it throw ArgumentException.
				TableIndex.Add(TableData.KeyList[i], TableData.ValueList[i]);
			}
		}
		/// <summary>
		/// 读取表格数据
		/// </summary>
		/// <param name="dataPath">数据地址</param>
		public void LoadData(string dataPath)
		{
			Stream fs = new FileStream(dataPath + "PanelState.dat", FileMode.Open);
			TableData = Serializer.Deserialize<PanelStateItem>(fs);
			TableIndex.Clear();
			fs.Close();
			fs.Dispose();
			for(int i = 0 ; i <  TableData.KeyList.Length ; i++)
			{
				TableIndex.Add(TableData.KeyList[i], TableData.ValueList[i]);
			}
		}

		public PanelStateItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		/// <summary>
		/// A null id makes TryGetValue throw ArgumentNullException. An unknown id returns null.
		/// </summary>
		public PanelStateItem GetDataByKey(string id)
		{
			PanelStateItem data = null;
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
