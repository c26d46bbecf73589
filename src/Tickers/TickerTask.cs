/*
 * Base type for everything a ticker controller runs. It holds the owning controller, a valid flag,
 * a name, and a nonzero ID that Init hands out from a counter shared by all tasks; OnDispose
 * clears the flag, the controller and the ID.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Tickers
{
	public abstract class TickerTask
	{
		protected ITickerContrl m_tickerContrl;
		protected bool m_valid = true;
		/// <summary>
		/// A task whose name is still empty is dropped from TickerManager's list at its next run.
		/// </summary>
		private string _timerName = string.Empty;
		private UInt64 m_tickerTaskID;
		/// <summary>
		/// Shared by every task and only incremented, so IDs start at 1 and 0 stands for unassigned
		/// or disposed.
		/// </summary>
		private static UInt64 s_globleTickTaskD = 0;

		public TickerTask()
		{

		}

		public string TimerName
		{
			get { return _timerName; }
			set { _timerName = value; }
		}

		/// <summary>
		/// 复制有效的任务列表，用于遍历中删除
		/// </summary>
		/// <param name="tickerTaskList"></param>
		/// <param name="copyList"></param>
		public static void GetCopyTickerList(IList<TickerTask> tickerTaskList, ref IList<TickerTask> copyList)
		{
			// Does nothing with a null copyList; otherwise refills it in list order with the
			// non-null tasks whose Valid is true.
			if (copyList == null)
			{
				return;
			}

			if (tickerTaskList == null || tickerTaskList.Count == 0)
			{
				copyList.Clear();
				return;
			}

			copyList.Clear();
			int size = tickerTaskList.Count;
			for (int i = 0; i < size; i++)
			{
				TickerTask ticker = tickerTaskList[i];
				if (ticker == null)
				{
					continue;
				}

				if (ticker.Valid)
				{
					copyList.Add(ticker);
				}
			}
		}

		/// <summary>
		/// 预更新
		/// </summary>
		public abstract void PreUpdate();

		/// <summary>
		/// 每帧更新
		/// </summary>
		/// <param name="isVirtual"></param>
		public abstract void Update(bool isVirtual);

		/// <summary>
		/// 启动
		/// </summary>
		public abstract void Start();

		/// <summary>
		/// 停止
		/// </summary>
		public abstract void Stop();

		/// <summary>
		/// 初始化
		/// </summary>
		internal void Init()
		{
			m_valid = true;

			s_globleTickTaskD++;
			m_tickerTaskID = s_globleTickTaskD;
		}

		public ITickerContrl TickerContrl
		{
			get
			{
				return m_tickerContrl;
			}
			set
			{
				m_tickerContrl = value;
			}
		}

		public bool Valid
		{
			get
			{
				return m_valid;
			}
		}

		public UInt64 TickerTaskID
		{
			get
			{
				return m_tickerTaskID;
			}
		}

		/// <summary>
		/// 释放
		/// </summary>
		internal virtual void OnDispose()
		{
			m_valid = false;
			m_tickerContrl = null;
			m_tickerTaskID = 0;
		}
	}
}
