using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DalrirenEntities.Indexer;
using Indexer.Implement.Index;
using Newtonsoft.Json;
using Xunit;

namespace Indexer.Tests
{
    /// <summary>Tests that share the library's process-wide state (folder rotation, locks, status) run alone.</summary>
    [CollectionDefinition("Indexer document jobs", DisableParallelization = true)]
    public class DocumentJobsCollection { }

    /// <summary>
    /// A temporary base folder with the register and one index; unless told otherwise it holds two stored
    /// CFDI documents: f1.xml (3.3, serie B, total 116, indexed as XML) and f2.xml (3.2, serie A, total 232.50,
    /// one month later, indexed as base64).
    /// </summary>
    sealed class IndexedStorage : IDisposable
    {
        public readonly TestStorage Storage = new TestStorage();
        public readonly StringLock Lock = new StringLock();
        public readonly string Guid = NewGuid(), D1 = NewGuid(), D2 = NewGuid(), U1 = NewUuid(), U2 = NewUuid();
        public string Base { get { return Storage.BasePath; } }
        public IndexFileDAO Files { get { return new IndexFileDAO(Lock, Base, Guid); } }

        public IndexedStorage(bool documents = true)
        {
            var dao = new IndexDAO(Lock, Base);
            dao.Create(IndexManager.NAME, false);
            dao.Create(Guid);
            if (!documents) return;
            Files.IndexFile("f1.xml", TestStorage.Cfdi(D1, U1, serie: "B"), false);
            Files.IndexFile("f2.xml", Base64(TestStorage.Cfdi(D2, U2, "BBB020202BBB", "2018-06-11T08:00:00", "232.50", "3.2")));
        }

        public List<string> Search(string keyword, string field = "path")
        {
            return new IndexSearchDAO(Base, Guid).Search(keyword, null, false, field).rows;
        }

        /// <summary>The stored fields of the one hit, from the search's multiple-values rows.</summary>
        public Dictionary<string, string> Fields(string keyword, string index = null)
        {
            QueryViewerRows rows = new IndexSearchDAO(Base, index ?? Guid).Search(keyword, null, false, null, null, 0, true);
            return JsonConvert.DeserializeObject<List<IndexTerm>>(rows.rows.Single()).Where(t => t.Value != null).ToDictionary(t => t.Name, t => t.Value);
        }

        public static string Q(string field, string value) { return "\"" + field + ":" + value + "\""; }

        public static string Base64(string text) { return Convert.ToBase64String(Encoding.UTF8.GetBytes(text)); }

        /// <summary>A guid whose groups each start with a digit, so that the 3.0 analyzer keeps it one token.</summary>
        public static string NewGuid()
        {
            char[] c = System.Guid.NewGuid().ToString().ToCharArray();
            c[0] = c[9] = c[14] = c[19] = c[24] = '1';
            return new string(c);
        }

        public static string NewUuid() { return NewGuid().ToUpperInvariant(); }

        public void Dispose() { Storage.Dispose(); }
    }
}
