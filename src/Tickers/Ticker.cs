/*
 * Counts ticks for one timed task once it is started and fires its tick and completion callbacks.
 * Update counts only real ticks while running; the tick callback runs before completion is
 * checked, and that check rereads validity and running state. Stop pauses the ticker without
 * resetting its counts.
 */
using System;

namespace Tickers
{
	/// <summary>
	/// 定时器任务：每跳一次计数，满delayTick跳触发一次tick回调，触发repeatCount次后触发完成回调；
	/// repeatCount为0时一直重复。Start之后才计数
	/// </summary>
	public class Ticker : TickerTask
	{
		private uint m_delayTick;
		private uint m_repeatCount;
		private uint m_currentTick;
		private uint m_currentCount;
		private bool m_isRunning;
		private Action<Ticker> m_onTicker;
		private Action<Ticker> m_onComplete;

		/// <summary>
		/// 初始化
		/// </summary>
		/// <param name="delayTick">每次触发间隔的跳数，0按1算</param>
		/// <param name="repeatCount">触发次数，0为无限</param>
		public void Init(uint delayTick, uint repeatCount)
		{
			Init();
			// Example: delayTick 3 and repeatCount 2 fire the callback on the 3rd and 6th real
			// update; completion follows right after the 6th and the ticker stops.
			m_delayTick = delayTick == 0 ? 1 : delayTick;
			m_repeatCount = repeatCount;
			m_currentTick = 0;
			m_currentCount = 0;
			m_isRunning = false;
		}

		public void SetOnTickerDelegate(Action<Ticker> onTicker)
		{
			m_onTicker = onTicker;
		}

		public void SetOnTickerCompleteDelegate(Action<Ticker> onComplete)
		{
			m_onComplete = onComplete;
		}

		public override void PreUpdate()
		{
		}

		/// <summary>
		/// 每跳更新；虚拟更新（isVirtual）不计数
		/// </summary>
		public override void Update(bool isVirtual)
		{
			if (!m_valid || !m_isRunning || isVirtual)
			{
				return;
			}
			m_currentTick++;
			if (m_currentTick < m_delayTick)
			{
				return;
			}
			// The tick counter resets before the callback runs, so each interval is counted from
			// the last trigger.
			m_currentTick = 0;
			m_currentCount++;
			if (m_onTicker != null)
			{
				m_onTicker(this);
			}
			// 回调里可能已经停止或释放了自己
			if (m_valid && m_isRunning && m_repeatCount != 0 && m_currentCount >= m_repeatCount)
			{
				m_isRunning = false;
				if (m_onComplete != null)
				{
					m_onComplete(this);
				}
			}
		}

		/// <summary>
		/// Start does not reset the counts; after completion the count is already at repeatCount,
		/// so a restarted ticker completes again on its next trigger.
		/// </summary>
		public override void Start()
		{
			m_isRunning = true;
		}

		public override void Stop()
		{
			m_isRunning = false;
		}

		/// <summary>
		/// 释放后名字清空，TickerManager的更新循环据此把它移出列表
		/// </summary>
		internal override void OnDispose()
		{
			base.OnDispose();
			TimerName = string.Empty;
			m_isRunning = false;
			m_onTicker = null;
			m_onComplete = null;
		}
	}
}
