// Stands in for the phone's platform head: the UI (main) thread and its message queue.
using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Host
{
    /// <summary>One dedicated UI thread that runs queued work in order, as a phone's main looper does.</summary>
    public class UiThread
    {
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly Thread thread;

        public UiThread()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "UI" };
            thread.Start();
        }

        public bool IsCurrent => Thread.CurrentThread == thread;

        /// <summary>Queues work; an exception in it is printed, not fatal.</summary>
        public void Post(Action action) => queue.Add(action);

        /// <summary>Runs on the UI thread and waits; exceptions are rethrown to the caller.</summary>
        public void Invoke(Action action) => Invoke<object>(() => { action(); return null; });

        public T Invoke<T>(Func<T> func)
        {
            if (IsCurrent)
                return func();
            T result = default(T);
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try { result = func(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
            return result;
        }

        /// <summary>Checks the condition on the UI thread every 20 ms until it holds or the time is up.</summary>
        public bool WaitFor(Func<bool> condition, TimeSpan timeout)
        {
            var end = DateTime.UtcNow + timeout;
            while (true)
            {
                if (Invoke(condition))
                    return true;
                if (DateTime.UtcNow >= end)
                    return false;
                Thread.Sleep(20);
            }
        }

        void Loop()
        {
            // async/await in the app's handlers comes back to this thread, as on the phone.
            SynchronizationContext.SetSynchronizationContext(new Context(this));
            foreach (var action in queue.GetConsumingEnumerable())
            {
                try { action(); }
                catch (Exception e) { Console.WriteLine("error on UI thread: " + e); }
            }
        }

        class Context : SynchronizationContext
        {
            readonly UiThread ui;
            public Context(UiThread ui) { this.ui = ui; }
            public override void Post(SendOrPostCallback d, object state) => ui.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => ui.Invoke(() => d(state));
            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
