namespace Manager
{
    /// <summary>
    /// Named timers; T is the handle a timer call returns.
    /// </summary>
    public interface ITimerManager<T>
    {
        T SetTimeout(string timerName, int ms, TimerDelegate callBack, object data = null);
        T SetInterval(string timerName, int ms, TimerDelegate callBack, TimerDelegate onComplete = null, int timeoutMs = 0, object data = null);
        void RemoveTimer(string timerName);
        bool HasStartTime(string timerName);
        void Update(float delta);
        void Clear();
    }
}
