/*
 * Contract shared by ticker controllers: tick and time conversion, frame rate, pause and running
 * time, plus factories and a disposer for tickers and groups.
 */
using System;

namespace Tickers
{
	/// <summary>
	/// ticker的控制者（TickerManager或TickerGroup）：提供时间换算、创建和释放ticker的方法
	/// </summary>
	public interface ITickerContrl
	{
		uint TickToTime(uint tick);

		uint TimeToTick(uint time);

		uint GetTickFrameRate();

		long GetRunningTime();

		bool IsPause();

		void DisposeTickerTaskWithID(UInt64 tickerTaskID);

		Func<Ticker> TickerCreater { get; }

		Func<TickerGroup> TickerGroupCreater { get; }

		Action<TickerTask> TickerDisposer { get; }

		uint LogicTick { get; }

		uint TickerScale { get; set; }
	}
}
