/*
 * Drives a list of ticker tasks from a logic tick counter, under one of several modes chosen by
 * flags: system, server, offline client, online view client, and online logic client in active or
 * passive form. UpdateTicker is the per-frame entry, and each mode decides whether to advance
 * m_tick and run the tasks. The online logic modes pace steps by a stopwatch and keep m_tick in a
 * window behind the server tick set through ServerLogicTick. RuningTicker applies TickerScale as a
 * percentage, turning accumulated progress into zero to five real runs per step. The class also
 * builds tasks through optional creator and disposer delegates and converts between ticks and
 * milliseconds at the mode's frame rate.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;

namespace Tickers
{
	/// <summary>
	/// 全局ticker管理类
	/// </summary>
	public class TickerManager : ITickerContrl
	{
		/// <summary>
		/// Process-wide counter advanced only by UpdateGlobleTick, separate from each manager's
		/// m_tick.
		/// </summary>
		private static UInt64 m_globleTick;
		/// <summary>
		/// Static and overwritten by every constructor from the app's game frame rate, so all
		/// managers share the last value written.
		/// </summary>
		public static uint VIEW_TICK_FRAME_RATE = 30;
		/// <summary>
		/// TickerScale is read as a percentage of this: 100 runs the tasks once per step, 50 every
		/// other step, 200 twice.
		/// </summary>
		public const uint TICKER_FULL_SCALE = 100;
		public const uint LOGIC_TICK_FRAME_RATE = 15;
		private string m_name;
		private bool m_isSystem;
		private bool m_isOnline;
		private bool m_isServer;
		private bool m_isLogic;
		private bool m_isActive;
		private bool m_pause;
		private uint m_tick;
		/// <summary>
		/// Latest server tick pushed in through ServerLogicTick; online logic modes chase it and
		/// server mode copies it.
		/// </summary>
		private uint m_serverLogicTick;
		private uint m_tickerScale = TICKER_FULL_SCALE;
		/// <summary>
		/// Scale progress left over from earlier steps, below TICKER_FULL_SCALE after each
		/// RuningTicker.
		/// </summary>
		private uint m_tickerProgress;

		private IList<TickerTask> m_tickerList;
		private Func<Ticker> m_tickerCreater;
		private Func<TickerGroup> m_tickerGroupCreater;
		private Action<TickerTask> m_tickerDisposer;

		/// <summary>
		/// Stopwatch time of the last paced step, in the microsecond units of GetRunningTime; 0
		/// means unset, and the first paced call stores the current time.
		/// </summary>
		private long m_logicUpdatePreviousTime;
		private long m_logicTickFrameTime;
		/// <summary>
		/// Part of the elapsed time that did not fill a whole step, carried into the next
		/// UpdateAroundServerTick.
		/// </summary>
		private long m_logicUpdateRemainTime;
		private uint m_checkServerLogicTick;
		private Stopwatch m_stopwatch;

		public TickerManager()
		{
			VIEW_TICK_FRAME_RATE = (uint)ConstDefine.AppConst.GameFrameRate;
			m_tick = 0;
			m_serverLogicTick = 0;
			// Step length in microseconds: 66666 is about 66.7 ms, which gives about 15 steps a
			// second.
			m_logicTickFrameTime = 66666;
			m_tickerList = new List<TickerTask>();
			m_stopwatch = new Stopwatch();
			m_stopwatch.Start();
		}

		public static void UpdateGlobleTick()
		{
			m_globleTick++;
		}

		public static UInt64 GlobleTick
		{
			get
			{
				return m_globleTick;
			}
		}

		/// <summary>
		/// 创建ticker组
		/// </summary>
		/// <returns></returns>
		public TickerGroup CreateTickerGroup()
		{
			TickerGroup tickerGroup = null;
			if (TickerGroupCreater != null)
			{
				tickerGroup = TickerGroupCreater();
			}

			if (tickerGroup == null)
			{
				tickerGroup = new TickerGroup();
			}

			tickerGroup.Init();
			tickerGroup.TickerContrl = this;

			m_tickerList.Add(tickerGroup);
			return tickerGroup;
		}

		/// <summary>
		/// 创建ticker
		/// </summary>
		/// <param name="delayTick">延迟跳数</param>
		/// <param name="repeatCount">触发次数</param>
		/// <param name="isInFirst">插入到队列首部？</param>
		/// <returns>创建成功的ticker</returns>
		public Ticker CreateTicker(uint delayTick, uint repeatCount, bool isInFirst = false)
		{
			Ticker tick = null;
			if (m_tickerCreater != null)
			{
				tick = m_tickerCreater();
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

		/// <summary>
		/// 快进
		/// </summary>
		/// <param name="num">跳动的跳数</param>
		public void FastForward(uint num)
		{
			// At most 50 updates per call; larger requests are cut to 50, not spread over later
			// calls.
			uint maxForwardTick = 50; //最大快进帧数
			if (num > maxForwardTick)
			{
				num = maxForwardTick;
			}

			for (int i = 0; i < num; i++)
			{
				UpdateTicker();
			}
		}

		/// <summary>
		/// 更新ticker
		/// </summary>
		public void UpdateTicker()
		{
			// System mode wins over server mode, and server over client, whatever the other flags
			// say.
			if (m_isSystem)
			{
				UpdateSystemTick();
			}
			else if (m_isServer)
			{
				UpdateServerTick();
			}
			else
			{
				UpdateClientTick();
			}
		}

		private void UpdateSystemTick()
		{
			if (!m_isSystem)
			{
				return;
			}

			long runningTime = GetRunningTime();
			//初始化时候
			if (m_logicUpdatePreviousTime == 0)
			{
				m_logicUpdatePreviousTime = runningTime;
			}

			// Threshold in microseconds: at most one run per call, and only after 10000 (10 ms)
			// have passed since the last run; the leftover time is not carried.
			uint viewTickFrameRate = 10000;

			long deltaTime = runningTime - m_logicUpdatePreviousTime;
			if (deltaTime >= viewTickFrameRate)
			{
				m_logicUpdatePreviousTime = runningTime;
				RuningTicker();
			}
		}

		/// <summary>
		/// 客户端更新Ticker
		/// </summary>
		private void UpdateClientTick()
		{
			//在线游戏
			if (m_isOnline)
			{
				UpdateOnlineTick();
			}
			else
			{
				DoUpdateClientTicker(false);
			}
		}

		private void UpdateOnlineTick()
		{
			//逻辑服
			if (m_isLogic)
			{
				UpdateLogicTick();
			}
			else
			{
				UpdateViewTick();
			}
		}

		/// <summary>
		/// 逻辑服更新Ticker
		/// </summary>
		private void UpdateLogicTick()
		{
			//主动 
			if (m_isActive)
			{
				//与服务器时间趋近
				UpdateAroundServerTick(60, 10);
			}
			else
			{
				UpdatePassiveTick();
			}
		}

		private void UpdateViewTick()
		{
			DoUpdateClientTicker(false);
		}

		/// <summary>
		/// Active online logic clients call this with a 60-tick lag limit and passive ones with 20,
		/// both with a 10-tick lead. It first snaps m_tick to the server tick minus maxForwardTick
		/// when m_tick has drifted outside the window. It then runs as many steps as the elapsed
		/// stopwatch time allows, up to five, stopping once m_tick reaches the server tick.
		/// </summary>
		private void UpdateAroundServerTick(uint maxDelayTick, uint maxForwardTick)
		{
			m_checkServerLogicTick++;

			// Example with server 100 and limits 60 and 10: the target is 90; m_tick 20 is too
			// slow (90 > 80) and jumps to 90, m_tick 105 is too fast (100 < 105) and drops to 90,
			// and anything from 30 to 100 is kept. A server tick of 10 or less gives target 0.
			uint logicTick = 0;
			if (m_serverLogicTick > maxForwardTick)
			{
				logicTick = m_serverLogicTick - maxForwardTick;
			}

			//判断是否在范围之内，是否需要矫正

			//客户端跳的太慢
			if (logicTick > m_tick + maxDelayTick)
			{
				m_tick = logicTick;
			}
			else if (logicTick + maxForwardTick < m_tick)
			{
				//客户端跳的太快
				m_tick = logicTick;
			}

			//逻辑不能大于服务器
			if (m_tick > m_serverLogicTick)
			{
				m_tick = m_serverLogicTick;
			}

			long runningTime = GetRunningTime();

			//初始化时候
			if (m_logicUpdatePreviousTime == 0)
			{
				m_logicUpdatePreviousTime = runningTime;
			}

			// Elapsed time plus the carried remainder. Example: 150000 microseconds elapsed with
			// no remainder gives 2 steps and a remainder of 16668.
			long deltaTime = runningTime - m_logicUpdatePreviousTime + m_logicUpdateRemainTime;
			if (deltaTime >= m_logicTickFrameTime)
			{
				long deltaRunTickNum = deltaTime / m_logicTickFrameTime;
				//更新余量时间
				m_logicUpdateRemainTime = deltaTime % m_logicTickFrameTime;
				m_logicUpdatePreviousTime = runningTime;
				//补帧时间最大帧数
				int maxCathTickNum = 5;
				// Steps beyond five are dropped rather than carried, because the remainder keeps
				// only the part below one step; each step runs only while the server tick is
				// ahead, and RuningTicker raises m_tick by one each time.
				for (int i = 0; i < deltaRunTickNum; i++)
				{
					if (i >= maxCathTickNum)
					{
						break;
					}

					if (m_serverLogicTick > m_tick)
					{
						RuningTicker();
					}
				}
			}
		}

		public long GetRunningTime()
		{
			if (m_stopwatch == null)
			{
				return 0;
			}

			// Milliseconds times 1000, so the value is in microseconds at millisecond resolution;
			// it is 0 once Dispose has released the stopwatch.
			long runningTime = (long)m_stopwatch.ElapsedMilliseconds * 1000;
			return runningTime;
		}

		/// <summary>
		/// 被动更新Ticker
		/// </summary>
		private void UpdatePassiveTick()
		{
			DoUpdateClientTicker(true);
		}

		/// <summary>
		/// 服务端更新TIcker
		/// </summary>
		private void UpdateServerTick()
		{
			//非逻辑服
			if (m_isLogic == false)
			{
				return;
			}

			//主动时不更新
			if (m_isActive)
			{
				return;
			}

			// Runs only when the server tick has changed, and then once and non-virtually however
			// many ticks were skipped; it bypasses RuningTicker, so pause and TickerScale do not
			// apply.
			if (m_tick != m_serverLogicTick)
			{
				m_tick = m_serverLogicTick;
				//服务器不补帧
				DoRuningTicker(false);
			}
		}

		private void DoUpdateClientTicker(bool isOnline)
		{
			if (isOnline)
			{
				UpdateAroundServerTick(20, 10);
			}
			else
			{
				RuningTicker();
			}
		}

		/// <summary>
		/// 跑ticker
		/// </summary>
		private void RuningTicker()
		{
			// m_tick advances even while paused, so pausing stops the tasks but not the logic
			// tick.
			m_tick++;
			if (m_pause)
			{
				return;
			}

			//补帧最大数
			uint maxCathUpTick = 5;

			//计算累计进度 如果大于0则补偿
			uint logicProgress = m_tickerProgress + m_tickerScale;
			// Example: with scale 50 the first step gives progress 50, no real run and one virtual
			// run, and the second gives 100, one real run, remainder 0. With scale 250 the steps
			// give 2 and then 3 real runs as the remainder 50 carries. Runs above five are
			// dropped, not kept.
			uint cathUpTickProgress = logicProgress / TICKER_FULL_SCALE;
			//计算剩余进度
			uint remainProgress = logicProgress % TICKER_FULL_SCALE;
			m_tickerProgress = remainProgress;

			if (cathUpTickProgress > maxCathUpTick)
			{
				cathUpTickProgress = maxCathUpTick;
			}

			if (cathUpTickProgress > 0)
			{
				//补偿的时候不执行虚拟更新
				for (int i = 0; i < cathUpTickProgress; i++)
				{
					DoRuningTicker(false);
				}
			}
			else
			{
				DoRuningTicker(true);
			}
		}

		/// <summary>
		/// 跑Ticker
		/// </summary>
		/// <param name="isVirtual"></param>
		private void DoRuningTicker(bool isVirtual)
		{
			if (m_tickerList != null && m_tickerList.Count != 0)
			{
				int size = m_tickerList.Count;
				// Walks from the end so that RemoveAt does not shift entries still to be visited.
				// Null entries and tasks whose TimerName is null or empty leave the list here
				// without OnDispose; the others get Update.
				for (int i = size - 1; i >= 0; i--)
				{
					var ticker = m_tickerList[i];
					if (ticker != null)
					{
						if (string.IsNullOrEmpty(ticker.TimerName))
						{
							m_tickerList.RemoveAt(i);
						}
						else
						{
							ticker.Update(isVirtual);
						}
					}
					else
					{
						m_tickerList.RemoveAt(i);
					}
				}
			}
		}

		/// <summary>
		/// 获取跳帧的帧率
		/// </summary>
		/// <returns></returns>
		public uint GetTickFrameRate()
		{
			// System managers and offline non-server managers use the view rate; otherwise logic
			// managers use 15 and the rest the view rate.
			if (m_isSystem)
			{
				//客户端渲染帧率
				return VIEW_TICK_FRAME_RATE;
			}

			if ((!m_isOnline) && (!m_isServer))
			{
				return VIEW_TICK_FRAME_RATE;
			}

			uint frameRate = 0;
			//逻辑服务器
			if (m_isLogic)
			{
				frameRate = LOGIC_TICK_FRAME_RATE;
			}
			else
			{
				frameRate = VIEW_TICK_FRAME_RATE;
			}

			return frameRate;
		}

		public bool IsPause()
		{
			return m_pause;
		}

		/// <summary>
		/// 获取TickerTask
		/// </summary>
		/// <param name="tickerTaskID"></param>
		/// <returns></returns>
		public TickerTask GetTickerTaskWithID(UInt64 tickerTaskID)
		{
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
		/// 获取Ticker
		/// </summary>
		/// <param name="tickerTaskID"></param>
		/// <returns></returns>
		public Ticker GetTickerWithID(UInt64 tickerTaskID)
		{
			var tickerTask = GetTickerTaskWithID(tickerTaskID);
			var ticker = tickerTask as Ticker;
			return ticker;
		}

		/// <summary>
		/// 释放TickerTask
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
				// The task gets OnDispose and goes to the disposer, but it stays in m_tickerList
				// with its ID reset to 0, so ID lookups no longer find it.
				tickerTask.OnDispose();
				if (TickerDisposer != null)
				{
					TickerDisposer(tickerTask);
				}

				tickerTask = null;
			}
		}

		/// <summary>
		/// 将逻辑时间设置为和服务器时间一致
		/// </summary>
		public void FocusSynTick()
		{
			// Jumps the logic tick straight to the server tick without running any tasks.
			m_tick = m_serverLogicTick;
		}

		/// <summary>
		/// 转换Tick为时间
		/// </summary>
		/// <param name="tick"></param>
		/// <returns></returns>
		public uint TickToTime(uint tick)
		{
			uint tickFrameRate = GetTickFrameRate();
			// Milliseconds, truncated: at 15 ticks a second, 30 ticks give 2000 and 1 tick gives
			// 66.
			uint time = tick * 1000 / tickFrameRate;
			return time;
		}

		/// <summary>
		/// 转换时间为Tick
		/// </summary>
		/// <param name="time"></param>
		/// <returns></returns>
		public uint TimeToTick(uint time)
		{
			uint tickFrameRate = GetTickFrameRate();
			uint tick = time * tickFrameRate;
			// Milliseconds to ticks, rounded up: at 15 ticks a second, 100 ms gives 1500, which is
			// 1 with 500 left over, so 2 ticks.
			uint remainder = tick / 1000;
			if ((tick % 1000) != 0)
			{
				remainder++;
			}

			return remainder;
		}

		public uint ServerLogicTick
		{
			get
			{
				return m_serverLogicTick;
			}
			set
			{
				m_serverLogicTick = value;
			}
		}

		public uint TickerScale
		{
			get
			{
				return m_tickerScale;
			}
			set
			{
				m_tickerScale = value;
			}
		}

		public bool Pause
		{
			set
			{
				m_pause = value;
			}
		}

		public string Name
		{
			get
			{
				return m_name;
			}
			set
			{
				m_name = value;
			}
		}

		public bool IsSystem
		{
			set
			{
				m_isSystem = value;
			}
		}

		public bool IsOnline
		{
			set
			{
				m_isOnline = value;
			}
		}

		public bool IsServer
		{
			set
			{
				m_isServer = value;
			}
		}

		public bool IsLogic
		{
			set
			{
				m_isLogic = value;
			}
		}

		public bool IsActive
		{
			set
			{
				m_isActive = value;
			}
		}

		public uint LogicTick
		{
			get
			{
				return m_tick;
			}
		}

		public Func<Ticker> TickerCreater
		{
			get
			{
				return m_tickerCreater;
			}
			set
			{
				m_tickerCreater = value;
			}
		}

		public Func<TickerGroup> TickerGroupCreater
		{
			get
			{
				return m_tickerGroupCreater;
			}
			set
			{
				m_tickerGroupCreater = value;
			}
		}

		public Action<TickerTask> TickerDisposer
		{
			get
			{
				return m_tickerDisposer;
			}
			set
			{
				m_tickerDisposer = value;
			}
		}

		/// <summary>
		/// 重置
		/// </summary>
		public void Reset()
		{
			// Clears the tick counters and pacing state but keeps the task list, the stopwatch,
			// the flags, the scale and the delegates.
			m_tick = 0;
			m_checkServerLogicTick = 0;
			m_logicUpdatePreviousTime = 0;
			m_logicUpdateRemainTime = 0;
			m_serverLogicTick = 0;
			m_tickerProgress = 0;
		}

		/// <summary>
		/// 释放所有的tickerTask
		/// </summary>
		public void Clear()
		{
			if (m_tickerList != null && m_tickerList.Count != 0)
			{
				// Every task is disposed and passed to the disposer before the list is emptied;
				// nested groups dispose their own children in their OnDispose.
				int size = m_tickerList.Count;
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
		/// 释放
		/// </summary>
		public void Dispose()
		{
			// Once the stopwatch is released, GetRunningTime returns 0. The scale and the online
			// and server flags return to defaults, while the pause, system, logic and active flags
			// and the name stay as they were.
			Clear();
			if (m_stopwatch != null)
			{
				m_stopwatch.Stop();
				m_stopwatch = null;
			}

			m_tick = 0;
			m_checkServerLogicTick = 0;
			m_logicUpdatePreviousTime = 0;
			m_logicUpdateRemainTime = 0;
			m_serverLogicTick = 0;
			m_isOnline = false;
			m_tickerScale = TICKER_FULL_SCALE;
			m_tickerProgress = 0;
			m_isServer = false;
			m_tickerCreater = null;
			m_tickerGroupCreater = null;
			m_tickerDisposer = null;
		}
	}
}
