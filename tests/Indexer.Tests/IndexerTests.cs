/*
 * Builds small temporary indexes with IndexDAO and IndexFileDAO, then checks that IndexSearchDAO
 * finds, deletes and updates documents through quoted field:value queries made by Q. Every test
 * owns its storage folder, which the using block removes. The tests are in the "Indexer document
 * jobs" collection, so they run alone.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Indexer.Implement.Index;
using Lucene.Net.Index;
using Xunit;
using static Indexer.Tests.IndexedStorage;

namespace Indexer.Tests
{
    /// <summary>Part 002 over the Lucene.Net 3.0.3 stand-in: the 3.0.3 behaviour its jobs rest on.</summary>
    [Collection("Indexer document jobs")]
    public class IndexerTests
    {
        [Fact]
        public void Search_by_uuid_returns_the_stored_path_of_that_document()
        {
            using (var s = new TestStorage())
            {
                var lk = new StringLock();
                string guid = NewGuid(), u1 = NewUuid(), u2 = NewUuid();
                new IndexDAO(lk, s.BasePath).Create(IndexManager.NAME, false);
                new IndexDAO(lk, s.BasePath).Create(guid);
                var files = new IndexFileDAO(lk, s.BasePath, guid);
                files.IndexFile("one.xml", TestStorage.Cfdi(NewGuid(), u1), false);
                files.IndexFile("two.xml", TestStorage.Cfdi(NewGuid(), u2), false);

                string path = new IndexSearchDAO(s.BasePath, guid).Search(Q("uuid", u1)).rows.Single();

                Assert.Matches("^" + guid + "/docs/[A-Z]/one\\.xml$", path);
                Assert.Contains(u1, File.ReadAllText(Path.Combine(s.BasePath, path)));
            }
        }

        [Fact]
        public void A_guid_stays_one_term()
        {
            using (var x = new IndexedStorage())
            {
                string p1 = x.Search(Q("uuid", x.U1)).Single();
                // D1 comes from NewGuid, so each group starts with a digit and the guid field
                // matches as one term, finding the same document as the uuid search.
                Assert.Equal(new[] { p1 }, x.Search(Q("guid", x.D1)));
                // The reader way deletes by the exact term guid:<D2>.
                x.Files.DeleteFile(Q("guid", x.D2), false, "contents", true);
                // After f2 is deleted by its guid, only f1 still carries type CFDI.
                Assert.Equal(new[] { p1 }, x.Search(Q("type", "CFDI")));
            }
        }

        [Fact]
        public void A_path_with_slashes_parses()
        {
            using (var x = new IndexedStorage())
            {
                string p1 = x.Search(Q("uuid", x.U1)).Single(), p2 = x.Search(Q("uuid", x.U2)).Single();
                // The wildcard over the slashed path matches both stored documents, and they come
                // back in the order f1 then f2.
                Assert.Equal(new[] { p1, p2 }, x.Search(Q("path", "*/docs/*")));
                x.Files.DeleteFile(Q("path", p2), false, "contents", true);
                Assert.Equal(new[] { p1 }, x.Search(Q("type", "CFDI")));
            }
        }

        [Fact]
        public void UpdateTerms_keeps_the_loaded_document_searchable()
        {
            using (var x = new IndexedStorage())
            {
                string p1 = x.Search(Q("uuid", x.U1)).Single();
                var update = new List<UpdatedBulkTerm> { new UpdatedBulkTerm("guid", x.D1, new Term("status", "Cancelado")) };
                // UpdateTerms adds status Cancelado to the one document whose guid term is D1, and
                // returns true when it succeeds.
                Assert.True(new IndexTermDAO(x.Lock, x.Base, x.Guid).UpdateTerms(update));

                Assert.Equal(new[] { p1 }, x.Search(Q("guid", x.D1)));
                Assert.Equal(new[] { p1 }, x.Search(Q("status", "Cancelado")));
                Assert.Equal(new[] { p1 }, x.Search(Q("uuid", x.U1)));
                // The numeric total# field still matches 116 after the update, so rewriting the
                // document kept the fields it was loaded with.
                Assert.Equal(new[] { p1 }, x.Search(Q("total#", "116")));
                // The bare keyword still finds both documents, so the update neither dropped f2
                // nor added a second copy of f1.
                Assert.Equal(2, x.Search("Emisora ").Count);
            }
        }
    }
}
