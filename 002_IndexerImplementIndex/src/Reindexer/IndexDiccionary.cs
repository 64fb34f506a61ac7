using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace DSLCommon.Reindexer
{
    /// <summary>
    /// Process-wide progress of long index jobs (reindex, bulk term updates), one entry per key
    /// (case-insensitive) in the form "Total|Current|Percent|Message|Type|Error".
    /// </summary>
    public static class IndexDiccionary
    {
        private static readonly Dictionary<string, string> _status = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public static void setValueDictionaryRegIndex(string key, string value)
        {
            lock (_status)
            {
                _status[key] = value;
                Monitor.PulseAll(_status);
            }
        }

        /// <summary>
        /// Every entry as "key:value", joined with ';' (the writers keep both out of the error text).
        /// </summary>
        public static string getStatusDictionaryRegIndex()
        {
            lock (_status)
            {
                return string.Join(";", _status.OrderBy(e => e.Key, StringComparer.OrdinalIgnoreCase).Select(e => e.Key + ":" + e.Value));
            }
        }

        /// <summary>
        /// Blocks while the job recorded under this index name is unfinished; returns at once for
        /// "" or a name with no entry.
        /// </summary>
        public static void WaitForIndex(string index)
        {
            if (string.IsNullOrEmpty(index))
                return;
            lock (_status)
            {
                while (IsRunning(index))
                    Monitor.Wait(_status);
            }
        }

        /// <summary>
        /// True when no job is running on the index. When one is, returns false, or throws when
        /// exception is 1.
        /// </summary>
        public static bool canProcessIndexException(string index, int exception)
        {
            bool running;
            lock (_status)
            {
                running = IsRunning(index);
            }
            if (running && exception == 1)
                throw new InvalidOperationException("El índice " + index + " está en proceso.");
            return !running;
        }

        /// <summary>
        /// Unfinished: a total above zero, a percent below 100 and no error text. The writers end a
        /// job with percent 100 (reindex), total 0 (term updates) or an error text.
        /// </summary>
        private static bool IsRunning(string key)
        {
            string value;
            if (!_status.TryGetValue(key, out value))
                return false;
            string[] parts = value.Split('|');
            int total, percent;
            if (parts.Length < 6 || !int.TryParse(parts[0], out total) || !int.TryParse(parts[2], out percent))
                return false;
            return total > 0 && percent < 100 && parts[5].Length == 0;
        }
    }
}
