/*
 * Stand-in of MvvmCross written for this project: a count of work that was started and has not
 * finished (messages being delivered on the thread pool, navigations in flight), so a host can
 * wait until none is left before it prints what changed.
 */
using System;
using System.Threading;

namespace MvvmCross.Base
{
    public class MvxPendingWork
    {
        readonly object _lock = new object();
        int _pending;

        public void Begin()
        {
            lock (_lock)
                _pending++;
        }

        public void End()
        {
            lock (_lock)
            {
                _pending--;
                Monitor.PulseAll(_lock);
            }
        }

        /// <summary>
        /// Blocks until no work is pending or the timeout passes; true when none is pending.
        /// </summary>
        public bool WaitIdle(TimeSpan timeout)
        {
            var end = DateTime.UtcNow + timeout;
            lock (_lock)
            {
                while (_pending > 0)
                {
                    var left = end - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero)
                        return false;
                    Monitor.Wait(_lock, left);
                }
                return true;
            }
        }
    }
}
