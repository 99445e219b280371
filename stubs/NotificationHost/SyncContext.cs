// Stand-in of the notification app: its sync context. The dispatcher is one event-loop thread; timers run on the
// thread pool, never inline.
using System;
using System.Reactive.Concurrency;
using BrabeZa.Client.Engine;

namespace NotificationHost
{
    public class SyncContext : ISyncContext
    {
        public SyncContext(IScheduler dispatcher = null, IScheduler timers = null)
        {
            DispatcherScheduler = dispatcher ?? new EventLoopScheduler();
            DefaultScheduler = timers ?? Scheduler.Default;
        }

        public IScheduler DispatcherScheduler { get; }

        public IScheduler DefaultScheduler { get; }

        public DateTime UtcNow => DateTime.UtcNow;
    }
}
