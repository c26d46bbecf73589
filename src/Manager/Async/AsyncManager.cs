using System;
using System.Collections.Generic;
using System.Threading;

namespace Manager.Async
{
    /// <summary>
    /// Runs a piece of work off the main thread and hands its end back to the main thread: done
    /// (or error with the exception's message) is called from Update, which GameStart drives
    /// every frame. Dispose drops every task still running or waiting, so their callbacks never
    /// run.
    /// </summary>
    public class AsyncManager
    {
        private class AsyncTask
        {
            public Action work;
            public Action done;
            public Action<object> error;
            public Exception exception;
            public int generation;
        }

        private static AsyncManager _instance;

        private readonly object _locker = new object();
        private readonly Queue<AsyncTask> _finished = new Queue<AsyncTask>();
        private int _generation;

        public static AsyncManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AsyncManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// With useThread false the work runs at once on the caller's thread; the callbacks still
        /// wait for the next Update.
        /// </summary>
        public void DoAsyncTask(Action work, Action done, bool useThread = true, Action<object> error = null)
        {
            AsyncTask task = new AsyncTask();
            task.work = work;
            task.done = done;
            task.error = error;
            lock (_locker)
            {
                task.generation = _generation;
            }
            if (useThread)
            {
                ThreadPool.QueueUserWorkItem(delegate { Run(task); });
            }
            else
            {
                Run(task);
            }
        }

        private void Run(AsyncTask task)
        {
            try
            {
                if (task.work != null)
                {
                    task.work();
                }
            }
            catch (Exception e)
            {
                task.exception = e;
            }
            lock (_locker)
            {
                // A task started before the last Dispose is dropped.
                if (task.generation == _generation)
                {
                    _finished.Enqueue(task);
                }
            }
        }

        public void Update(float delta)
        {
            while (true)
            {
                AsyncTask task;
                lock (_locker)
                {
                    if (_finished.Count == 0)
                    {
                        return;
                    }
                    task = _finished.Dequeue();
                }
                if (task.exception != null)
                {
                    Debuger.LogError("AsyncManager: " + task.exception);
                    if (task.error != null)
                    {
                        task.error(task.exception.Message);
                    }
                }
                else if (task.done != null)
                {
                    task.done();
                }
            }
        }

        public void Dispose()
        {
            lock (_locker)
            {
                _generation++;
                _finished.Clear();
            }
        }
    }
}
