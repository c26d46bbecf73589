/*
 * Keeps a game clock anchored to the server. Each sync stores the server seconds and milliseconds
 * together with the local Time.realtimeSinceStartup at that moment, and every getter adds the
 * local time elapsed since then. SendTimeToServer sends a keep-alive carrying the current game
 * time and allows only one request in flight. OnRefreshServerTime handles the reply, adds half the
 * measured round trip and calls RefreshServerTime. The remaining methods format durations and
 * timestamps or compare dates against this clock, and Reset returns the model to the unsynced
 * state.
 */
using System;
using System.Linq;
using UnityEngine;
using Utils;

namespace Models
{
    public class ServerTimeModel : BaseModel
    {
        /// <summary>
        /// Local realtime at which the last keep-alive was sent. A value of 0 means none has been
        /// sent since construction or Reset, so the reply is used without latency correction.
        /// </summary>
        private float _currRealTime = 0;

        private uint m_lastServerTime = 0;

        private uint m_lastServerMsTime = 0;

        private float m_lastLocalTimestamp = 0;

        /// <summary>
        /// False while a keep-alive is waiting for its reply, which stops SendTimeToServer from
        /// sending another.
        /// </summary>
        private bool _isReceiverServerTime = true;

        public ServerTimeModel()
        {
        }

        public override string ModelName
        {
            get { return "server_game_time_model"; }
        }

        /// <summary>
        /// 给服务器发送同步请求
        /// </summary>
        public void SendTimeToServer()
        {
            if (_isReceiverServerTime)
            {
                _isReceiverServerTime = false;
                onlineproto.cs_keep_live cs = new onlineproto.cs_keep_live();
                cs.client_time = this.CurrentGameTime();
                Utils.Util.NetworkMgr.SendCSharpProtoProtocal(cs);
                _currRealTime = Time.realtimeSinceStartup;
            }
            
        }
        /// <summary>
        /// 同步服务器时间 
        /// </summary>
        public void OnRefreshServerTime(object msg)
        {
            this._isReceiverServerTime = true;
            var data = msg as onlineproto.sc_keep_live;
            if (_currRealTime != 0)
            {
                // Half the round trip is added to the server stamp. If the request was sent at
                // 100.0 and answered at 100.3, 150 ms is added, so server time 1000 s 900 ms
                // becomes 1050 ms, which carries over to 1001 s 50 ms.
                float realTime = Time.realtimeSinceStartup;
                float d_time = realTime - _currRealTime;
                float ms_time = d_time*1000;
                float d_ms_time = ms_time/2;
                int s_time = (int)(d_ms_time / 1000);
                float ms_time1 = d_ms_time % 1000;
                ulong s_time_s = data.server_time + (ulong)s_time;
                uint s_time_ms = (uint)(data.srv_tm_ms + ms_time1);
                s_time_s += s_time_ms/ 1000;
                s_time_ms = s_time_ms%1000;
                RefreshServerTime(s_time_s, s_time_ms);
            }
            else
                RefreshServerTime(data.server_time, data.srv_tm_ms);
        }

        //刷新服务器时间
        public void RefreshServerTime(ulong serverTime, uint serverMsTime)
        {
            // Seconds are stored as uint, dropping anything above 32 bits. The anchor uses the
            // same local clock that the getters read.
            m_lastServerTime = (uint)serverTime;
            m_lastServerMsTime = serverMsTime;
            m_lastLocalTimestamp = Time.realtimeSinceStartup;
            
            var current = CurrentDateTime();
            Debuger.Log(string.Format("lastserver time: {0}  last client time: {1}  curr game time : {2} {3}-{4}-{5}/{6}:{7}:{8}", m_lastServerTime.ToString(), m_lastLocalTimestamp.ToString(), CurrentGameTime(),
                current.Year, current.Month, current.Day, current.Hour, current.Minute, current.Second
            ));

        }

        //基于服务器时间戳的游戏内时间，为UTC时间
        public uint CurrentGameTime()
        {            
            // Whole seconds only: with 1000 stored and 2.7 s elapsed, it returns 1002. The stored
            // milliseconds are not added.
            uint interval = (uint)(Time.realtimeSinceStartup - m_lastLocalTimestamp);
            var time = m_lastServerTime + interval;
            return time;
        }

        public DateTime CurrentDateTime()
        {
            // The UTC instant is converted to the local zone, so the result is local time rather than UTC.
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(CurrentGameTime()).ToLocalTime();
        }

        public double GetCurrentToTime(int hour, int miu)
        {
            // Seconds until the next hh:mm on the server clock, in UTC terms because the epoch
            // DateTime gets no zone conversion. At 10:00, a target of 09:30 gives -1800, so a day
            // is added for 84600.
            double currentToTime = 0;
            DateTime timeNow = new DateTime(1970, 1, 1);
            DateTime serverTime = timeNow.AddSeconds(CurrentGameTime());
            DateTime currentTime = new DateTime(serverTime.Year, serverTime.Month, serverTime.Day, hour, miu, 0);
            currentToTime = (currentTime - serverTime).TotalSeconds;
            if (currentToTime < 0)   //第二天
            {
                currentToTime += 60 * 60 * 24;
            }
            return currentToTime;
        }

        public double GetCurrentToTime(double time)
        {
            // Seconds elapsed from the epoch timestamp time until now; negative when time is in
            // the future.
            double currentToTime = 0;
            DateTime timeNow = new DateTime(1970, 1, 1);
            DateTime serverTime = timeNow.AddSeconds(CurrentGameTime());
            DateTime destTime = timeNow.AddSeconds(time);
            currentToTime = (serverTime - destTime).TotalSeconds;
            return currentToTime;
        }

        public double GetCurrentToTime(DateTime time)
        {
            // The subtraction ignores DateTime.Kind, so a local-time argument is compared with
            // UTC-based clock values.
            double currentToTime = 0;
            DateTime timeNow = new DateTime(1970, 1, 1);
            DateTime serverTime = timeNow.AddSeconds(CurrentGameTime());
            currentToTime = (serverTime - time).TotalSeconds;
            return currentToTime;
        }

        public string GetTimeToString(int time)
        {
            // Shows the largest nonzero unit and every unit below it: 3725 s gives 1 hour, 2
            // minutes and 5 seconds with the localized unit strings. A negative span of a minute
            // or more matches no branch and returns an empty string.
            TimeSpan ts = new TimeSpan(0, 0, Convert.ToInt32(time));   //时间差秒数
            string timeString = string.Empty;
            if (ts.Days > 0)
            {
                timeString = Util.Concat(ts.Days.ToString(), Util.GetLanguage(406), ts.Hours.ToString(), Util.GetLanguage(48), ts.Minutes.ToString(), Util.GetLanguage(2299), ts.Seconds.ToString(), Util.GetLanguage(24));
            }
            else if (ts.Hours > 0)
            {
                timeString = Util.Concat(ts.Hours.ToString(), Util.GetLanguage(48), ts.Minutes.ToString(), Util.GetLanguage(2299), ts.Seconds.ToString(), Util.GetLanguage(24));
            }
            else if (ts.Hours == 0 && ts.Minutes > 0)
            {
                timeString = Util.Concat(ts.Minutes.ToString(), Util.GetLanguage(2299), ts.Seconds.ToString(), Util.GetLanguage(24));
            }
            else if (ts.Hours == 0 && ts.Minutes == 0)
            {
                timeString = Util.Concat(ts.Seconds.ToString(), Util.GetLanguage(24));
            }
            return timeString;
        }

        public string GetTimeToString(int time, string connectStr)
        {
            // Uses the same unit selection as above, with connectStr between the numbers and no
            // unit names. For example, 3725 with ":" gives "1:2:5", since numbers are not
            // zero-padded.
            TimeSpan ts = new TimeSpan(0, 0, Convert.ToInt32(time));   //时间差秒数
            string timeString = string.Empty;
            if (ts.Days > 0)
            {
                timeString = Util.Concat(ts.Days.ToString(), connectStr, ts.Hours.ToString(), connectStr, ts.Minutes.ToString(), connectStr, ts.Seconds.ToString());
            }
            else if (ts.Hours > 0)
            {
                timeString = Util.Concat(ts.Hours.ToString(), connectStr, ts.Minutes.ToString(), connectStr, ts.Seconds.ToString());
            }
            else if (ts.Hours == 0 && ts.Minutes > 0)
            {
                timeString = Util.Concat(ts.Minutes.ToString(), connectStr, ts.Seconds.ToString());
            }
            else if (ts.Hours == 0 && ts.Minutes == 0)
            {
                timeString = Util.Concat(ts.Seconds.ToString());
            }
            return timeString;
        }

        //基于服务器时间戳的游戏内毫秒时间，为UTC时间
        public ulong CurrentGameMSTime()
        {
            // Returns only the millisecond part, 0 to 999: 900 ms stored plus 350 ms elapsed gives
            // 250.
            ulong interval = (ulong)((Time.realtimeSinceStartup - m_lastLocalTimestamp) * 1000f);

            interval += m_lastServerMsTime;

            ulong time = interval % 1000;

            return time;
        }

        //服务器时间拆分,精度为毫秒.ms为最大毫秒时间组，其他位0.如时间为1415240947 238ms, 则 return 报头 1415240947 000  ms = 238
        public uint CurrentGameHeadTime()
        {
            // Carries the elapsed milliseconds into seconds: 900 ms stored plus 350 ms elapsed
            // adds 1 s to the stored seconds, and CurrentGameTailMSTime returns the 250 left over.
            uint interval = (uint)((Time.realtimeSinceStartup - m_lastLocalTimestamp) * 1000f);

            uint time = m_lastServerMsTime + interval;

            uint head = m_lastServerTime + (uint)(time / 1000);

            return head;
        }

        public uint CurrentGameTailMSTime()
        {
            // Same sum as CurrentGameHeadTime, keeping only the remainder below 1000.
            uint interval = (uint)((Time.realtimeSinceStartup - m_lastLocalTimestamp) * 1000f);

            uint time = m_lastServerMsTime + interval;

            uint head = time % 1000;
            return head;
        }


        public string TimeSpanToDateTime(ulong span)
        {
            // Formats a Unix second count in the device's local time zone.
            DateTime timeStampStartTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            DateTime timeStampDt = timeStampStartTime.AddSeconds(span).ToLocalTime();

            string timeString = timeStampDt.ToString("yyyy-MM-dd HH:mm:ss");

            return timeString;
        }

        public string TimeSpanToDateTimeByDate(ulong span)
        {
            DateTime timeStampStartTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            DateTime timeStampDt = timeStampStartTime.AddSeconds(span).ToLocalTime();

            // Differs from TimeSpanToDateTime only by the '|' between the date and the time.
            string timeString = timeStampDt.ToString("yyyy-MM-dd|HH:mm:ss");

            return timeString;
        }

        public bool IsInActiveTime(string start, string end)
        {
            // Both strings are parsed with the current culture, and Convert throws FormatException
            // on text it cannot parse. Both ends of the range are exclusive, and the check uses
            // local time from CurrentDateTime.
            DateTime activeStartTime = Convert.ToDateTime(start);
            DateTime activeEndTime = Convert.ToDateTime(end);
            return activeStartTime.CompareTo(CurrentDateTime()) < 0 && activeEndTime.CompareTo(CurrentDateTime()) > 0;
        }

        // string 转化DateTime
        public DateTime StringToDateTime(string time)
        {
            return Convert.ToDateTime(time);
        }

        public int GetWeek(DateTime time)
        {
            return (int)time.DayOfWeek;
        }

        public override void Reset()
        {
            // Clearing the anchor makes the clock count from zero again until the next sync.
            // Reopening sending lets a new keep-alive go out.
            m_lastServerTime = 0;
            m_lastLocalTimestamp = 0;
            _currRealTime = 0;
            _isReceiverServerTime = true;
            m_lastServerMsTime = 0;
        }
    }
}
