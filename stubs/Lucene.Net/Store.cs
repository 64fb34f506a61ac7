extern alias L48;
// Stand-in for Lucene.Net 3.0.3 (not served): the 3.0.3 store members part 002 calls,
// handing the work to Lucene.Net 4.8.
using System;
using System.Collections.Generic;
using System.IO;
using LS = L48::Lucene.Net.Store;

namespace Lucene.Net.Store
{
    /// <summary>A 3.0.3 Directory over a 4.8 one.</summary>
    public abstract class Directory : IDisposable
    {
        internal LS.Directory Inner;

        public Lock MakeLock(string name) { return new Lock(Inner.MakeLock(name)); }

        /// <summary>Called after a writer or reader committed (AzureDirectory uploads then).</summary>
        internal virtual void Synced() { }

        public virtual void Dispose() { Inner.Dispose(); }
    }

    public class FSDirectory : Directory
    {
        FSDirectory(DirectoryInfo path)
        {
            Directory = path;
            Inner = new LS.SimpleFSDirectory(path, new ProcessLockFactory(path.FullName));
        }

        public DirectoryInfo Directory { get; private set; }

        public static FSDirectory Open(string path) { return new FSDirectory(new DirectoryInfo(path)); }

        public static FSDirectory Open(DirectoryInfo path) { return new FSDirectory(path); }

        /// <summary>The given factory is not used: each folder gets its own lock factory, so a
        /// factory shared by many folders never puts a lock into another index.</summary>
        public static FSDirectory Open(DirectoryInfo path, LockFactory lockFactory) { return new FSDirectory(path); }
    }

    public abstract class LockFactory { }

    public class SimpleFSLockFactory : LockFactory { }

    public class Lock
    {
        readonly LS.Lock inner;
        internal Lock(LS.Lock inner) { this.inner = inner; }
        public bool Obtain() { return inner.Obtain(); }
        public void Release() { inner.Dispose(); }
        public bool IsLocked() { return inner.IsLocked(); }
    }

    /// <summary>
    /// Locks of one folder, held process-wide by full path: one writer per index in a process,
    /// seen by every Directory opened on that folder. ClearLock (IndexWriter.Unlock) frees a lock
    /// whoever holds it. Nothing is written to disk, so deleting write.lock frees nothing.
    /// </summary>
    sealed class ProcessLockFactory : LS.LockFactory
    {
        static readonly Dictionary<string, object> held = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        readonly string folder;

        internal ProcessLockFactory(string folder) { this.folder = folder.TrimEnd('/', '\\'); }

        public override LS.Lock MakeLock(string lockName) { return new FolderLock(Path.Combine(folder, lockName)); }

        public override void ClearLock(string lockName) { lock (held) held.Remove(Path.Combine(folder, lockName)); }

        sealed class FolderLock : LS.Lock
        {
            readonly string key;
            internal FolderLock(string key) { this.key = key; }

            public override bool Obtain()
            {
                lock (held)
                {
                    if (held.ContainsKey(key)) return false;
                    held[key] = this;
                    return true;
                }
            }

            public override bool IsLocked() { lock (held) return held.ContainsKey(key); }

            // Only an explicit release frees the lock (a lock left to the finalizer stays held).
            protected override void Dispose(bool disposing)
            {
                if (!disposing) return;
                lock (held)
                {
                    object owner;
                    if (held.TryGetValue(key, out owner) && owner == this) held.Remove(key);
                }
            }
        }
    }
}
