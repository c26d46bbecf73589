/*
 * Groups ticker tasks under one node of a tree whose root is a controller such as TickerManager. A
 * group is itself a task in its parent's list, and it creates, finds and disposes child tickers
 * and groups in its own list. Each frame, PreUpdate snapshots the valid children and pre-updates
 * them, and Update then walks that snapshot while the group is valid and started. Timing queries,
 * creators, the disposer and the scale are not stored here but read from or written to the parent
 * controller, so they give 0 or null once the group is detached.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Tickers
{
	/// <summary>
	/// ticker的组合类，用来将多个ticker组合为一组ticker组合
	/// </summary>
	public class TickerGroup : TickerTask, ITickerContrl
	{
		/// <summary>
		/// Set by Start and cleared by Stop and OnDispose; a new group starts unset, so Update does
		/// nothing until Start is called.
		/// </summary>
		private bool m_tickIsStart;

		/// <summary>
		/// Owned children in update order; CreateTicker with isInFirst puts a ticker at index 0 so
		/// it is visited first.
		/// </summary>
		private IList<TickerTask> m_tickerList;
		/// <summary>
		/// Snapshot of the valid children rebuilt by each PreUpdate; Update iterates this and not
		/// m_tickerList, so children added after the last PreUpdate wait for the next one.
		/// </summary>
		private IList<TickerTask> m_copyList;

		public TickerGroup()
		{
			m_tickerList = new List<TickerTask>();
			m_copyList = new List<TickerTask>();
		}

		/// <summary>
		/// 创建tickergroup
		/// </summary>
		/// <returns></returns>
		public TickerGroup CreateTickerGroup()
		{
			TickerGroup tickerGroup = null;
			// The creator is read through the parent controller; when it is absent or returns
			// null, a plain TickerGroup is built instead.
			if (TickerGroupCreater != null)
			{
				tickerGroup = TickerGroupCreater();
			}

			if (tickerGroup == null)
			{
				tickerGroup = new TickerGroup();
			}

			// Init gives the group a fresh nonzero ID from the shared counter, which the ID lookup
			// and dispose methods later match on.
			tickerGroup.Init();
			tickerGroup.TickerContrl = this;
			m_tickerList.Add(tickerGroup);
			return tickerGroup;
		}

		/// <summary>
		/// 创建tikcer
		/// </summary>
		/// <param name="delayTick">延迟跳数</param>
		/// <param name="repeatCount">重复次数</param>
		/// <param name="isInFirst">插入列表首部？</param>
		/// <returns></returns>
		public Ticker CreateTicker(uint delayTick, uint repeatCount, bool isInFirst = false)
		{
			Ticker tick = null;
			if (TickerCreater != null)
			{
				tick = TickerCreater();
			}

			if (tick == null)
			{
				tick = new Ticker();
			}

			tick.Init(delayTick, repeatCount);
			tick.TickerContrl = this;

			if (isInFirst)
			{
				m_tickerList.Insert(0, tick);
			}
			else
			{
				m_tickerList.Add(tick);
			}

			return tick;
		}

		public override void Start()
		{
			m_tickIsStart = true;
		}

		public override void Stop()
		{
			m_tickIsStart = false;
		}

		/// <summary>
		/// 预更新
		/// </summary>
		public override void PreUpdate()
		{
			// Rebuild the snapshot first, so that children made invalid since the last frame are
			// skipped here and in the Update that follows.
			TickerTask.GetCopyTickerList(m_tickerList, ref m_copyList);
			int size = m_copyList.Count;
			for (int i = 0; i < size; i++)
			{
				if (m_copyList == null || i >= m_copyList.Count)
				{
					continue;
				}

				var ticker = m_copyList[i];
				if (ticker != null)
				{
					ticker.PreUpdate();
				}
			}
		}

		/// <summary>
		/// 每帧更新
		/// </summary>
		/// <param name="isVirtual"></param>
		public override void Update(bool isVirtual)
		{
			//使无效状态更新
			if (m_valid == false)
			{
				return;
			}

			if (m_tickIsStart == false)
			{
				return;
			}

			if (m_tickerList == null || m_tickerList.Count == 0)
			{
				return;
			}

			// Walks the PreUpdate snapshot; the early return above checks the live list, so an
			// empty live list skips even a non-empty snapshot.
			int size = m_copyList.Count;
			for (int i = 0; i < size; i++)
			{
				if (m_copyList == null || i >= m_copyList.Count)
				{
					continue;
				}

				var ticker = m_copyList[i];
				if (ticker != null)
				{
					ticker.Update(isVirtual);
				}
			}
		}

		/// <summary>
		/// Runs Update num times back to back with isVirtual false; no PreUpdate happens between
		/// runs, so every run uses the same snapshot, and unlike TickerManager.FastForward num has
		/// no cap.
		/// </summary>
		public void FastForward(uint num)
		{
			for (int i = 0; i < num; i++)
			{
				Update(false);
			}
		}

		/// <summary>
		/// Tick转换为时间
		/// </summary>
		/// <param name="tick"></param>
		/// <returns></returns>
		public uint TickToTime(uint tick)
		{
			// Forwarded to the parent controller, like the other timing queries below; a detached
			// group answers 0.
			uint time = 0;
			if (m_tickerContrl != null)
			{
				time = m_tickerContrl.TickToTime(tick);
			}

			return time;
		}

		/// <summary>
		/// 时间转换Tick
		/// </summary>
		/// <param name="time"></param>
		/// <returns></returns>
		public uint TimeToTick(uint time)
		{
			uint tick = 0;
			if (m_tickerContrl != null)
			{
				tick = m_tickerContrl.TimeToTick(time);
			}

			return tick;
		}

		/// <summary>
		/// 获取跳帧的帧率
		/// </summary>
		/// <returns></returns>
		public uint GetTickFrameRate()
		{
			uint tickFrameRate = 0;
			if (m_tickerContrl != null)
			{
				tickFrameRate = m_tickerContrl.GetTickFrameRate();
			}

			return tickFrameRate;
		}

		/// <summary>
		/// 获取任务
		/// </summary>
		/// <param name="tickerTaskID"></param>
		/// <returns></returns>
		public TickerTask GetTickerTaskWithID(UInt64 tickerTaskID)
		{
			// Searches only this group's direct children, in list order; ID 0 is rejected because
			// Init never hands it out and OnDispose resets an ID to 0.
			if (tickerTaskID == 0)
			{
				return null;
			}

			if (m_tickerList == null || m_tickerList.Count == 0)
			{
				return null;
			}

			TickerTask tickerTaskOut = null;
			int size = m_tickerList.Count;
			for (int i = 0; i < size; i++)
			{
				var tickerTask = m_tickerList[i];
				if (tickerTask == null)
				{
					continue;
				}

				if (tickerTask.TickerTaskID == tickerTaskID)
				{
					tickerTaskOut = tickerTask;
					break;
				}
			}

			return tickerTaskOut;
		}

		/// <summary>
		/// 获取tikcer
		/// </summary>
		/// <param name="tickerTaskID"></param>
		/// <returns></returns>
		public Ticker GetTickerWithID(UInt64 tickerTaskID)
		{
			var tickerTask = GetTickerTaskWithID(tickerTaskID);
			var ticker = tickerTask as Ticker;
			return ticker;
		}

		public long GetRunningTime()
		{
			long time = 0;
			if (m_tickerContrl != null)
			{
				time = m_tickerContrl.GetRunningTime();
			}

			return time;
		}

		public Func<Ticker> TickerCreater
		{
			get
			{
				Func<Ticker> tickerCreater = null;
				if (m_tickerContrl != null)
				{
					tickerCreater = m_tickerContrl.TickerCreater;
				}

				return tickerCreater;
			}
		}

		public Func<TickerGroup> TickerGroupCreater
		{
			get
			{
				Func<TickerGroup> TickerGroupCreater = null;
				if (m_tickerContrl != null)
				{
					TickerGroupCreater = m_tickerContrl.TickerGroupCreater;
				}

				return TickerGroupCreater;
			}
		}

		public Action<TickerTask> TickerDisposer
		{
			get
			{
				Action<TickerTask> tickerDisposer = null;
				if (m_tickerContrl != null)
				{
					tickerDisposer = m_tickerContrl.TickerDisposer;
				}

				return tickerDisposer;
			}
		}

		/// <summary>
		/// 释放任务
		/// </summary>
		/// <param name="tickerTaskID"></param>
		public void DisposeTickerTaskWithID(UInt64 tickerTaskID)
		{
			if (tickerTaskID == 0)
			{
				return;
			}

			var tickerTask = GetTickerTaskWithID(tickerTaskID);
			if (tickerTask != null)
			{
				// The task leaves the list before OnDispose clears its ID and controller, and is
				// then passed to the parent's disposer if there is one.
				m_tickerList.Remove(tickerTask);
				tickerTask.OnDispose();
				if (TickerDisposer != null)
				{
					TickerDisposer(tickerTask);
				}
			}
		}

		public bool IsPause()
		{
			bool pause = false;
			if (m_tickerContrl != null)
			{
				pause = m_tickerContrl.IsPause();
			}

			return pause;
		}

		public uint LogicTick
		{
			get
			{
				uint tick = 0;
				if (m_tickerContrl != null)
				{
					tick = m_tickerContrl.LogicTick;
				}

				return tick;
			}
		}

		public uint TickerScale
		{
			get
			{
				uint tickerScale = 0;
				if (m_tickerContrl != null)
				{
					tickerScale = m_tickerContrl.TickerScale;
				}

				return tickerScale;
			}
			// The value is written to the parent controller, so it changes the speed of everything
			// under that controller, not just this group; with no parent it is dropped.
			set
			{
				if (m_tickerContrl != null)
				{
					m_tickerContrl.TickerScale = value;
				}
			}
		}

		/// <summary>
		/// 释放
		/// </summary>
		internal override void OnDispose()
		{
			m_tickIsStart = false;
			if (m_tickerList != null && m_tickerList.Count != 0)
			{
				int size = m_tickerList.Count;
				// Each child is disposed and handed to the disposer, which is looked up through
				// the parent on every pass and so is found only while this group is still
				// attached; the list is emptied afterwards.
				for (int i = 0; i < size; ++i)
				{
					var ticker = m_tickerList[i];
					if (ticker != null)
					{
						ticker.OnDispose();
						if (TickerDisposer != null)
						{
							TickerDisposer(ticker);
						}
					}
				}

				m_tickerList.Clear();
			}
		}

		/// <summary>
		/// 释放自身
		/// </summary>
		public void Dispose()
		{
			// Asks the parent to dispose this group by its ID, which in turn runs OnDispose on it;
			// a detached group does nothing.
			if (m_tickerContrl != null)
			{
				m_tickerContrl.DisposeTickerTaskWithID(TickerTaskID);
			}
		}
	}
}
