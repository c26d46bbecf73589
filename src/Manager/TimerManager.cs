/*
 * Provides named one-shot and repeating timers on top of a TickerManager. Each timer's
 * TimerItemInfo comes from an object pool and is indexed twice, by name in _timers and by ticker
 * in _timersByTicker. Ticker callbacks find the info by ticker, run the user callback on each
 * tick, and on completion run onComplete, remove the timer and return the info to the pool. Init
 * must run before any timer can be set, and Update has to be called regularly for the tickers to
 * advance. A name can be in use by only one live timer at a time.
 */
using System.Collections.Generic;
using UnityEngine;
using Pool;
using Tickers;


namespace Manager
{
    /// <summary>
    /// Pooled record of one timer; clearTimerInfoData empties it before it goes back to the pool.
    /// </summary>
    internal class TimerItemInfo
    {
        /// <summary>
        /// Total duration in milliseconds: equal to interval for a timeout, and the overall run
        /// time for an interval timer.
        /// </summary>
        public int timeoutTime;
        public int interval;

        public TimerDelegate callback;

        public TimerDelegate onComplete;

        public object param;

        public string timerName;

        public Ticker ticker;
    }

    public class TimerManager : ITimerManager<Ticker>
    {
        private const string TIMERINFO_POOL_NAME = "timerinfo_pool_name";

        /// <summary>
        /// The two indexes are kept in step: both entries are added in SetTimeout/SetInterval and
        /// both are removed in RemoveTimer.
        /// </summary>
        private DictionaryList<string, TimerItemInfo> _timers = new DictionaryList<string, TimerItemInfo>();
        private DictionaryList<Ticker, TimerItemInfo> _timersByTicker = new DictionaryList<Ticker, TimerItemInfo>();


        private ObjectPool<TimerItemInfo> _timerItemInfoPool;
        private TickerManager m_tickerManager;

        public TimerManager()
        {

        }

        private static TimerManager _instance = null;

        public static TimerManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new TimerManager();
                }
                return _instance;
            }
        }
        /// <summary>
        /// Creates the pool and the ticker manager. Before this call, SetTimeout and SetInterval
        /// return null.
        /// </summary>
        public void Init()
        {

            _timerItemInfoPool = ObjectPoolManager.Instance.CreateAnObjectPool<TimerItemInfo>(TIMERINFO_POOL_NAME, new ClassObjectPoolCreater<TimerItemInfo>());
            m_tickerManager = new TickerManager();
        }

        /// <summary>
        /// Starts a one-shot timer and returns its ticker, or null when Init has not run, the name
        /// is empty or already in use, or the pool is empty. The ticker is created with a count of
        /// 1, and OnTickerComplete removes the timer, which frees the name again.
        /// </summary>
        public Ticker SetTimeout(string timerName, int ms, TimerDelegate callBack, object data = null)
        {
            if (m_tickerManager == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(timerName))
            {
                return null;
            }

            if (_timers.GetValue(timerName) != null)
            {
                Debuger.Log("SetTimeout timer name:" + timerName + "重复使用");
                return null;
            }


            TimerItemInfo timer = _timerItemInfoPool.Pop();
            if (timer == null)
            {
                // When the pool gives nothing, the names of all live timers are logged to show
                // what is holding entries.
                ShowTimerKeys();
                return null;
            }
            uint tickPerInterval = m_tickerManager.TimeToTick((uint)ms);
            timer.ticker = m_tickerManager.CreateTicker(tickPerInterval, 1);
            timer.ticker.SetOnTickerCompleteDelegate(OnTickerComplete);
            timer.ticker.SetOnTickerDelegate(OnTicker);
            timer.timerName = timerName;
            if (timer.ticker != null)
            {
                timer.ticker.TimerName = timerName;
            }
            timer.callback = callBack;
            timer.interval = ms;
            timer.timeoutTime = ms;
            timer.param = data;

            _timers.Add(timerName, timer);
            _timersByTicker.Add(timer.ticker, timer);
            timer.ticker.Start();

            return timer.ticker;
        }

        private void ShowTimerKeys()
        {
            int cnt = _timers.Count;
            string keys = string.Empty;

            for (int i = 0; i < cnt; ++i)
            {

                keys += "<<<" + _timers.GetKeyAt(i);
            }
            Debuger.LogError(keys);
        }

        /// <summary>
        /// Starts a repeating timer that fires every ms and runs onComplete when its count ends.
        /// The count is timeoutMs / ms in integer division: 1000 ms with a 3500 ms timeout gives 3.
        /// An ms of 0 makes this division throw DivideByZeroException.
        /// </summary>
        public Ticker SetInterval(string timerName, int ms, TimerDelegate callBack, TimerDelegate onComplete = null, int timeoutMs = 0, object data = null)
        {
            if (m_tickerManager == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(timerName))
            {
                return null;
            }

            if (_timers.GetValue(timerName) != null)
            {
                Debuger.Log("SetInterval timer name:" + timerName + "重复使用");
                return null;
            }

            TimerItemInfo info = _timerItemInfoPool.Pop();
            if (info == null)
            {
                ShowTimerKeys();
                return null;
            }
            uint tickPerInterval = m_tickerManager.TimeToTick((uint)ms);
            info.ticker = m_tickerManager.CreateTicker(tickPerInterval, (uint)(timeoutMs / ms));
            info.ticker.SetOnTickerDelegate(OnTicker);
            info.ticker.SetOnTickerCompleteDelegate(OnTickerComplete);
            info.callback = callBack;
            info.timerName = timerName;
            if (info.ticker != null)
            {
                info.ticker.TimerName = timerName;
            }
            info.onComplete = onComplete;

            info.param = data;
            info.interval = ms;
            info.timeoutTime = timeoutMs;

            _timers.Add(timerName, info);
            _timersByTicker.Add(info.ticker, info);
            info.ticker.Start();

            return info.ticker;
        }

        /// <summary>
        /// Unknown names are ignored. Otherwise both index entries go, the ticker task is disposed
        /// and the info returns to the pool.
        /// </summary>
        public void RemoveTimer(string timerName)
        {
            TimerItemInfo timerInfo = _timers.GetValue(timerName);

            if (timerInfo != null)
            {
                _timers.Remove(timerInfo.timerName);
                _timersByTicker.Remove(timerInfo.ticker);
                clearTimerInfoData(timerInfo);
                _timerItemInfoPool.Push(timerInfo);

            }

        }



        /// <summary>
        /// The global tick advances on every call, even before Init; the timers' own tickers
        /// advance only after Init.
        /// </summary>
        public void Update(float delta)
        {
            TickerManager.UpdateGlobleTick();
            if (m_tickerManager != null)
            {
                m_tickerManager.UpdateTicker();
            }
        }

        private void OnTicker(Ticker ticker)
        {
            TimerItemInfo timer = _timersByTicker.GetValue(ticker);

            if (timer != null)
            {
                if (timer.callback != null)
                {
                    timer.callback(timer.param);
                }
            }
        }

        /// <summary>
        /// The ticker is stopped before onComplete runs. onComplete may remove the timer or start a
        /// new one under the same name, so the timer is removed only if its ticker still maps to
        /// this same info, which keeps the info from being pushed to the pool twice.
        /// </summary>
        private void OnTickerComplete(Ticker ticker)
        {
            TimerItemInfo timerInfo = _timersByTicker.GetValue(ticker);
            ticker.Stop();
            if (timerInfo != null)
            {
                if (timerInfo.onComplete != null)
                {
                    timerInfo.onComplete(timerInfo.param);
                }
                if (_timersByTicker.GetValue(ticker) == timerInfo)
                {
                    RemoveTimer(timerInfo.timerName);
                }

            }
        }

        /// <summary>
        /// Resets every field and disposes the ticker's task before the info is reused.
        /// </summary>
        private void clearTimerInfoData(TimerItemInfo timerInfo)
        {
            timerInfo.timeoutTime = 0;
            timerInfo.interval = 0;
            timerInfo.callback = null;
            timerInfo.onComplete = null;
            timerInfo.param = null;
            timerInfo.timerName = string.Empty;
            if (timerInfo.ticker != null)
            {

                m_tickerManager.DisposeTickerTaskWithID(timerInfo.ticker.TickerTaskID);
                timerInfo.ticker.Stop();
                timerInfo.ticker = null;
            }
        }

        public bool HasStartTime(string timerName)
        {
            return _timers.GetValue(timerName) != null;
        }

        /// <summary>
        /// Each remaining timer goes through RemoveTimer so its info returns to the pool. Index 0
        /// is read each time because every removal shrinks the list.
        /// </summary>
        public void Clear()
        {
            if (m_tickerManager != null)
            {
                m_tickerManager.Clear();
            }
            while (_timers.Count > 0)
            {
                TimerItemInfo timerInfo = _timers.GetValueAt(0);
                RemoveTimer(timerInfo.timerName);
            }
            _timers.Clear();
        }
    }
}
