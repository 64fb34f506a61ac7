/*
 * Keeps one monitor object per key, made on first use and never removed. Threads asking for the
 * same key in any letter case therefore take turns. The dictionary lock guards only the lookup.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Indexer.Implement.Index
{
    /// <summary>
    /// Named writer locks: one process-wide monitor per index name (case-insensitive), re-entrant
    /// on the owning thread, released when the returned handle is disposed.
    /// </summary>
    public class StringLock
    {
        private static readonly Dictionary<string, object> _locks = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public IDisposable AcquireLock(string key)
        {
            object monitor;
            lock (_locks)
            {
                if (!_locks.TryGetValue(key, out monitor))
                {
                    monitor = new object();
                    _locks.Add(key, monitor);
                }
            }
            // Entered outside the dictionary lock, so a thread waiting on one key does not block
            // threads taking other keys; the handle must be disposed on this same thread.
            Monitor.Enter(monitor);
            return new Releaser(monitor);
        }

        private sealed class Releaser : IDisposable
        {
            private object monitor;

            public Releaser(object monitor)
            {
                this.monitor = monitor;
            }

            public void Dispose()
            {
                // A second Dispose finds null and skips Monitor.Exit, so one handle never releases
                // the monitor twice.
                object held = Interlocked.Exchange(ref monitor, null);
                if (held != null)
                    Monitor.Exit(held);
            }
        }
    }
}
