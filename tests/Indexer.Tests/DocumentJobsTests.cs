/*
 * Exercises the indexing classes on temporary storages from IndexedStorage, whose helpers Q,
 * NewGuid, NewUuid and Base64 come in through the using static. Each test builds a storage and
 * calls DAO entry methods. It then checks the result through IndexSearchDAO searches, the stored
 * files and the ism.bak copy kept in each index folder. The class belongs to a named xUnit
 * collection, and its bounded Task waits let the lock and reindex-status tests observe blocking.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DalrirenEntities.Indexer;
using DSLCommon.Reindexer;
using Indexer.Implement.Index;
using Indexer.Implement.Index.Persistence;
using Indexer.Implement.Index.Viewer;
using Lucene.Net.Index;
using Lucene.Net.Search;
using Xunit;
using static Indexer.Tests.IndexedStorage;

#pragma warning disable xUnit1031 // the waits are bounded: they are what the lock and status tests observe

namespace Indexer.Tests
{
    /// <summary>The document jobs from their entry methods, and the rules they rest on.</summary>
    [Collection("Indexer document jobs")]
    public class DocumentJobsTests
    {
        /// <summary>
        /// Matches every CFDI document, so it stands for all the documents of an index.
        /// </summary>
        static readonly string Cfdis = Q("type", "CFDI");

        /// <summary>
        /// Reads a file kept in an index folder, such as its ism.bak copy.
        /// </summary>
        static string Read(IndexedStorage x, string index, string file) { return File.ReadAllText(Path.Combine(x.Base, index, file)); }

        [Fact]
        public void Create_makes_the_folders_the_metadata_and_the_register_entry()
        {
            using (var x = new IndexedStorage(false))
            {
                var dao = new IndexDAO(x.Lock, x.Base);
                // An empty guid is refused with this exact message before anything is created.
                Assert.Equal("Guid is not valid.", Assert.Throws<Exception>(() => dao.Create("")).Message);
                string other = NewGuid();
                dao.Create(other);

                string docs = Path.Combine(x.Base, other, "docs");
                // One folder per letter, A to Z.
                Assert.Equal(26, Directory.GetDirectories(docs).Length);
                File.WriteAllText(Path.Combine(docs, "A", "a.xml"), "<a/>");
                // With a file already in A, CreateFolder must return B, as a path relative to the
                // storage root.
                Assert.Equal(Path.Combine(other, "docs", "B"), dao.CreateFolder(other, new FolderStructure(docs)));
                Assert.Equal("1.0.3.0", new IndexMetadataDAO(x.Lock, x.Base).GetMetadataIndex(other).version);
                Assert.Contains("<version>1.0.3.0</version>", Read(x, other, "ism.bak"));

                var register = new IndexSearchDAO(x.Base, IndexManager.NAME);
                // The register is searched like any other index; two of its entries carry a guid
                // term here.
                Assert.Equal(2, register.Search(Q("guid", "*")).totalHits);
                // The first entry carries the register's folder hash, refreshed by the second.
                string hash = new IndexManagerDAO(new IndexDAO { indexDirectory = x.Base }).GetFolderHash();
                Assert.Equal(new[] { hash }, register.Search(Q(IndexManager.HASH_TERM_NAME, "*"), null, false, IndexManager.HASH_TERM_NAME).rows);
            }
        }

        [Fact]
        public void IndexFile_IndexFiles_and_IndexDirectory_store_and_index_the_documents()
        {
            using (var x = new IndexedStorage())
            {
                string input = Path.Combine(x.Base, "input");
                Directory.CreateDirectory(input);
                for (int i = 3; i <= 5; i++)
                    File.WriteAllText(Path.Combine(input, "f" + i + ".xml"), TestStorage.Cfdi(NewGuid(), NewUuid()));
                File.WriteAllText(Path.Combine(input, "skip.txt"), "no xml");
                // f5 is moved out of input, so IndexDirectory sees f3, f4 and skip.txt, and f5
                // comes in through IndexFiles instead.
                File.Move(Path.Combine(input, "f5.xml"), Path.Combine(x.Base, "f5.xml"));

                Assert.True(new IndexFilesDAO(x.Lock, x.Guid, x.Base).IndexDirectory(input));
                // The count is the writer's MaxDoc: the five documents and the metadata entry.
                Assert.Equal(6.0, x.Files.IndexFiles(new List<FileInfo> { new FileInfo(Path.Combine(x.Base, "f5.xml")) }));

                List<string> paths = x.Search(Cfdis);
                Assert.Equal(new[] { "f1.xml", "f2.xml", "f3.xml", "f4.xml", "f5.xml" }, paths.Select(Path.GetFileName).OrderBy(p => p));
                // Stored paths are relative to the storage root and use forward slashes:
                // guid/docs/letter/name.
                Assert.All(paths, p => Assert.Matches("^" + x.Guid + "/docs/[A-Z]/f[1-5]\\.xml$", p));
                Assert.Contains(x.U2, File.ReadAllText(Path.Combine(x.Base, paths[1])));

                // A name that climbs out of the docs folder is refused, and nothing is written.
                var e = Assert.ThrowsAny<Exception>(() => x.Files.IndexFile("../evil.xml", "<x/>", false));
                Assert.Equal("Nombre de archivo no válido", e.Message);
                Assert.Empty(Directory.GetFiles(Path.Combine(x.Base, x.Guid, "docs"), "evil.xml", SearchOption.AllDirectories));

                // A payroll element without Version is read as the older payroll form.
                string payroll = NewUuid();
                x.Files.IndexFile("n.xml", TestStorage.Cfdi(NewGuid(), payroll).Replace("</cfdi:Complemento>", "<nomina12:Nomina NumEmpleado=\"7\" />\n</cfdi:Complemento>"), false);
                // nomina12 fields are stored under the Nom prefix, so NumEmpleado 7 becomes Nom
                // NumEmpleado.
                Assert.Equal("7", x.Fields(Q("uuid", payroll))["Nom NumEmpleado"]);

                // Under a comma-decimal culture the documents' dot-decimal amounts keep their value.
                CultureInfo culture = CultureInfo.CurrentCulture;
                // es-ES writes decimals with a comma; the range query below matches only if
                // 1160.50 was still read as 1160.5.
                CultureInfo.CurrentCulture = new CultureInfo("es-ES");
                try { x.Files.IndexFile("c.xml", TestStorage.Cfdi(NewGuid(), NewUuid(), total: "1160.50"), false); }
                finally { CultureInfo.CurrentCulture = culture; }
                Assert.Single(x.Search(Q("total#", "[1160 TO 1161]")));
            }
        }

        [Fact]
        public void UpdateFile_replaces_the_stored_file_and_its_entry()
        {
            using (var x = new IndexedStorage())
            {
                string old = x.Search(Q("uuid", x.U1)).Single();
                // UpdateFile takes the query for the old entry, the new file name and the content
                // in Base64.
                Assert.True(x.Files.UpdateFile(Q("uuid", x.U1), "f1b.xml", Base64(TestStorage.Cfdi(x.D1, x.U1, total: "999.00"))));

                Assert.False(File.Exists(Path.Combine(x.Base, old)));
                var fields = x.Fields(Q("uuid", x.U1));
                // Numbers are stored without trailing zeros, so 999.00 becomes 999.
                Assert.Equal("999", fields["total"]);
                Assert.True(File.Exists(Path.Combine(x.Base, fields["path"])));
                // Still two documents: the entry was replaced, not added.
                Assert.Equal(2, x.Search(Cfdis).Count);
                // A blank query is refused.
                Assert.Throws<Exception>(() => x.Files.UpdateFile(" ", "x.xml", ""));

                // In the cloud scope no local file is deleted, and the new entry is still written.
                IndexFileDAO cloud = x.Files;
                cloud.indexScope = Index.IndexScope.WINDOWS_AZURE_CLOUD;
                Assert.True(cloud.UpdateFile(Q("uuid", x.U2), "f2b.xml", Base64(TestStorage.Cfdi(x.D2, x.U2, total: "5.00"))));
                Assert.Equal("5", x.Fields(Q("uuid", x.U2))["total"]);
            }
        }

        [Fact]
        public void Search_sorts_pages_returns_fields_and_ranges_and_lists_terms()
        {
            using (var x = new IndexedStorage())
            {
                var s = new IndexSearchDAO(x.Base, x.Guid);
                // With no field named, each row is the hit's stored path, which the total range
                // check below compares against.
                string p1 = s.Search(Q("uuid", x.U1)).rows.Single();
                // Sorting descending by fecha (true) puts U2 before U1.
                Assert.Equal(new[] { x.U2, x.U1 }, s.Search(Cfdis, "fecha", true, "uuid").rows);
                // A DOUBLE sort, descending, gives 232.5 before 116, and the totals come back
                // without trailing zeros.
                Assert.Equal(new[] { "232.5", "116" }, s.Search(Cfdis, "total", true, "total", SortField.DOUBLE).rows);
                // Paging(1, 5) over two hits sorted ascending by fecha skips the first, U1, and
                // returns U2, while totalHits still counts both.
                var page = s.Search(Cfdis, "fecha", false, "uuid", new Paging(1, 5), SortField.STRING);
                Assert.Equal(2, page.totalHits);
                Assert.Equal(new[] { x.U2 }, page.rows);
                // A negative start is refused.
                Assert.Equal("No such page", Assert.Throws<Exception>(() => s.Search(Cfdis, null, false, "uuid", new Paging(-1, 1), SortField.STRING)).Message);
                Assert.Equal("A", x.Fields(Q("uuid", x.U2))["serie"]);
                // Only the 116 total falls inside [100 TO 200].
                Assert.Equal(new[] { p1 }, s.Search(Q("total#", "[100 TO 200]")).rows);
                Assert.Equal(2, s.Search(Q("total#", "[0 TO 100000]")).totalHits);
                // Combined with the CFDI clause, NOT A leaves only U1.
                Assert.Equal(new[] { x.U1 }, s.Search(Q("serie", "NOT A") + " " + Cfdis, null, false, "uuid").rows);
                Assert.Equal(2, s.Search(Q("serie", "A") + " OR " + Q("serie", "B")).totalHits);
                Assert.Equal(2, s.Search(Q("emisor nombre", "Empresa Emisora") + " " + Q("serie", "A") + " OR " + Q("serie", "B")).totalHits);
                // A comma inside the phrase does not stop the match.
                Assert.Equal(2, s.Search(Q("emisor nombre", "Empresa, Emisora")).totalHits);
                // An index that does not exist gives empty rows rather than an exception.
                Assert.Empty(new IndexSearchDAO(x.Base, "missing").Search(Cfdis).rows);

                Assert.Contains("uuid", x.Files.GetIndexTerms());
                // Term values come back in lower case, while the stored serie field keeps A.
                Assert.Equal(new[] { "a", "b" }, x.Files.GetIndexTermsValues("serie"));
            }
        }

        [Fact]
        public void DeleteFile_both_ways_and_DeleteTerms_both_overloads()
        {
            using (var x = new IndexedStorage())
            {
                string p1 = x.Search(Q("uuid", x.U1)).Single(), p2 = x.Search(Q("uuid", x.U2)).Single();
                // Both overloads delete the stored file along with its entry.
                Assert.True(x.Files.DeleteFile(Q("uuid", x.U1), true));
                Assert.True(x.Files.DeleteFile(Q("guid", x.D2), true, "contents", true));
                Assert.False(File.Exists(Path.Combine(x.Base, p1)) || File.Exists(Path.Combine(x.Base, p2)));
                Assert.Empty(x.Search(Cfdis));
                // Deleting an entry that is already gone throws.
                Assert.ThrowsAny<Exception>(() => x.Files.DeleteFile(Q("uuid", x.U1), true));

                var terms = new IndexTermDAO(x.Lock, x.Base, x.Guid);
                terms.SetTerms(new List<List<IndexTerm>> {
                    new List<IndexTerm> { new IndexTerm("guid", "t1"), new IndexTerm("color", "red") },
                    new List<IndexTerm> { new IndexTerm("guid", "t2") },
                    new List<IndexTerm> { new IndexTerm("guid", "t3"), new IndexTerm("color", "blue") } });
                // Must leave t1 and t3; t2, the only document without a color term, is dropped.
                terms.DeleteTerms(new[] { "guid", "color" }, "");
                Assert.Equal(new[] { "t1", "t3" }, x.Search(Q("guid", "t*"), "guid"));
                // The keyword overload deletes the documents matching color:red, which here is t1.
                terms.DeleteTerms("contents", Q("color", "red"));
                Assert.Equal(new[] { "t3" }, x.Search(Q("guid", "t*"), "guid"));

                // A keyword the parser rejects leaves no writer holding the index.
                Assert.ThrowsAny<Exception>(() => terms.DeleteTerms("contents", "(blue"));
                Assert.False(x.Files.IsLocked(null));
            }
        }

        [Fact]
        public void DeleteIndex_removes_the_index_folder()
        {
            using (var x = new IndexedStorage())
            {
                string other = NewGuid();
                new IndexDAO(x.Lock, x.Base).Create(other);
                Assert.Equal(2, x.Search(Cfdis).Count);

                // Both DeleteIndex forms take the full folder path.
                new IndexDAO().DeleteIndex(Path.Combine(x.Base, x.Guid));
                new IndexFileDAO(x.Lock, x.Base, other).DeleteIndex(Path.Combine(x.Base, other));

                Assert.False(Directory.Exists(Path.Combine(x.Base, x.Guid)) || Directory.Exists(Path.Combine(x.Base, other)));
                // The deleted index's documents are no longer found.
                Assert.Empty(x.Search(Cfdis));
                // A folder that does not exist throws DirectoryNotFoundException.
                Assert.Throws<DirectoryNotFoundException>(() => new IndexDAO().DeleteIndex(Path.Combine(x.Base, "missing")));
            }
        }

        [Fact]
        public void Metadata_is_set_read_deleted_and_mirrored_in_the_register()
        {
            using (var x = new IndexedStorage(false))
            {
                var meta = new IndexMetadataDAO(x.Lock, x.Base);
                string other = NewGuid();
                new IndexDAO(x.Lock, x.Base).Create(other);
                meta.SetMetadataIndex(new IndexMetadata { guid = x.Guid.ToUpperInvariant(), alias = "uno", accessibility = AccessibilityType.PUBLIC });
                meta.SetMetadataIndex(new IndexMetadata { guid = other, alias = "dos", version = "2.0" });

                IndexMetadata read = meta.GetMetadataIndex(x.Guid);
                Assert.Equal("uno|1.0.3.0|PUBLIC", read.alias + "|" + read.version + "|" + read.accessibility);
                Assert.Equal("2.0", meta.GetMetadataIndexByPath(x.Base, other).version);
                Assert.Contains("<alias>uno</alias>", Read(x, x.Guid, "ism.bak"));
                // The register mirrors the alias, version and accessibility in the index's entry.
                var register = x.Fields(Q("guid", x.Guid), IndexManager.NAME);
                Assert.Equal("uno|1.0.3.0|PUBLIC", register["alias"] + "|" + register["version"] + "|" + register["accessibility"]);

                meta.DelMetadataIndex(new IndexMetadata { guid = other });
                Assert.Null(meta.GetMetadataIndex(other));
                // After deletion, ism.bak holds a nil metadata element.
                Assert.Contains("<indexMetadata i:nil=\"true\" />", Read(x, other, "ism.bak"));
            }
        }

        [Fact]
        public void Tags_are_set_replaced_read_and_deleted()
        {
            using (var x = new IndexedStorage(false))
            {
                var tags = new IndexTagDAO(x.Lock, x.Base);
                string t1 = NewGuid(), t2 = NewGuid();
                tags.SetTagIndex(new IndexTag { index = x.Guid, guid = t1, type = TagType.CATEGORY, text = "pizza" });
                tags.SetTagIndex(new IndexTag { index = x.Guid, guid = t2, type = TagType.CATEGORY, text = "pasta" });
                // Same guid as the second call, so its text replaces pasta instead of adding a
                // tag.
                tags.SetTagIndex(new IndexTag { index = x.Guid, guid = t2, type = TagType.CATEGORY, text = "pasta al dente" });
                Assert.Equal(new[] { "pasta al dente", "pizza" }, tags.GetTagsIndex(x.Guid).Select(t => t.text).OrderBy(t => t));

                tags.DelTagIndex(new IndexTag { index = x.Guid, guid = t1 });
                Assert.Equal(new[] { t2 }, tags.GetTagsIndex(x.Guid).Select(t => t.guid));
                string ism = Read(x, x.Guid, "ism.bak");
                // Passes ism as the message, so a failure shows the file's content.
                Assert.True(ism.Contains("pasta al dente") && !ism.Contains("pizza"), ism);
            }
        }

        [Fact]
        public void Security_members_are_set_read_deleted_and_mirrored_in_the_register()
        {
            using (var x = new IndexedStorage(false))
            {
                var security = new IndexSecurityDAO(x.Lock, x.Base);
                string m1 = NewGuid(), m2 = NewGuid();
                Func<string, bool, IndexSecurityMember> member = (guid, write) => new IndexSecurityMember {
                    index = x.Guid, application = ApplicationType.Index, read = true, write = write,
                    member = new Member { guid = guid, type = MemberType.USER, MemberTags = new List<MemberTag> { new MemberTag { type = MemberTagType.COMPANY_NAME, text = "ACME" } } } };
                security.SetSecurityIndex(member(m1, true));
                security.SetSecurityIndex(member(m2, false));
                // The same member again with write true replaces the earlier entry instead of
                // adding a third.
                security.SetSecurityIndex(member(m2, true));
                Assert.Equal(new[] { m1 + " True", m2 + " True" }.OrderBy(m => m), security.GetSecurityIndex(x.Guid).Select(m => m.member.guid + " " + m.write).OrderBy(m => m));
                string registered = x.Fields(Q("guid", x.Guid), IndexManager.NAME)["securityMembers"];
                Assert.True(registered.Contains(m1) && registered.Contains(m2), registered);

                security.DeleteSecurityIndex(member(m1, true));
                Assert.Equal(new[] { m2 }, security.GetSecurityIndex(x.Guid).Select(m => m.member.guid));
                string ism = Read(x, x.Guid, "ism.bak");
                Assert.True(ism.Contains(m2) && !ism.Contains(m1), ism);

                // An index the register does not list yet gets its entry with the member.
                string unlisted = NewGuid();
                new IndexDAO(x.Lock, x.Base).Create(unlisted, false);
                IndexSecurityMember first = member(m1, true);
                first.index = unlisted;
                security.SetSecurityIndex(first);
                Assert.Contains(m1, x.Fields(Q("guid", unlisted), IndexManager.NAME)["securityMembers"]);
            }
        }

        [Fact]
        public void Term_documents_are_written_read_and_updated()
        {
            using (var x = new IndexedStorage(false))
            {
                string index = NewGuid();
                new IndexDAO(x.Lock, x.Base).Create(index, false);
                var terms = new IndexTermDAO(x.Lock, x.Base, index);
                // The list-of-lists overload writes one term document per inner list, keyed by
                // guid.
                terms.SetMetadataIndex(new List<List<IndexTerm>> {
                    new List<IndexTerm> { new IndexTerm("guid", "k1"), new IndexTerm("color", "red") },
                    new List<IndexTerm> { new IndexTerm("guid", "k2"), new IndexTerm("color", "blue") } });
                // The single-list overload writes the metadata entry, whose value is meta followed
                // by the serialized metadata.
                terms.SetMetadataIndex(new List<IndexTerm> { new IndexTerm("metadata", "meta" + new IndexMetadata { guid = index, alias = "terms" }.Serialize()) });
                terms.SetTerms(new List<List<IndexTerm>> { new List<IndexTerm> { new IndexTerm("guid", "k3"), new IndexTerm("color", "green") } });
                Assert.Equal("terms", terms.GetMetadataIndex(index).alias);

                // Replaces k1's color term and keeps its guid.
                terms.UpdateTerms(new UpdatedBulkTerm("guid", "k1", new Term("color", "yellow")));
                Assert.True(terms.UpdateTerms(new List<UpdatedBulkTerm> {
                    new UpdatedBulkTerm("guid", "k2", new Term("color", "white")),
                    new UpdatedBulkTerm("guid", "k3", new Term("size", "xl")) }));

                var s = new IndexSearchDAO(x.Base, index);
                // Sorted by guid as k1, k2, k3: the first two colors were updated and the last was
                // set by SetTerms.
                Assert.Equal(new[] { "yellow", "white", "green" }, s.Search(Q("guid", "k*"), "guid", false, "color").rows);
                // The size term is added to k3, which keeps its other terms.
                Assert.Equal(new[] { "k3" }, s.Search(Q("size", "xl"), null, false, "guid").rows);

                // Two updates of one document in one batch both stay.
                Assert.True(terms.UpdateTerms(new List<UpdatedBulkTerm> {
                    new UpdatedBulkTerm("guid", "k1", new Term("color", "black")),
                    new UpdatedBulkTerm("guid", "k1", new Term("size", "s")) }));
                Assert.Equal(new[] { "black" }, s.Search(Q("size", "s"), null, false, "color").rows);
            }
        }

        [Fact]
        public void StringLock_holds_one_index_per_name_case_insensitively_and_reentrantly()
        {
            var locks = new StringLock();
            // Held by this thread. The next line takes the same name in different case from
            // another StringLock and returns at once, so the lock is shared between instances and
            // re-entrant on the owning thread.
            IDisposable held = locks.AcquireLock("Index-A");
            using (new StringLock().AcquireLock("index-a")) { }
            // From another thread, the same name blocks until held is disposed.
            Task waiting = Task.Run(() => new StringLock().AcquireLock("INDEX-A").Dispose());
            // A different name is not blocked.
            Assert.True(Task.Run(() => locks.AcquireLock("Index-B").Dispose()).Wait(5000));
            Assert.False(waiting.Wait(300));
            held.Dispose();
            Assert.True(waiting.Wait(5000));
        }

        [Fact]
        public void SaveFile_rotates_over_the_letter_folders_and_keeps_names_inside_them()
        {
            using (var x = new IndexedStorage(false))
            {
                var folders = new FolderStructure(Path.Combine(x.Base, x.Guid, "docs"));
                x.Files.SaveFile("first.xml", "<x/>", folders);
                // 27 saves, one more than the 26 letters, so the rotation wraps around.
                List<string> saved = Enumerable.Range(0, 27).Select(i => x.Files.SaveFile("r" + i + ".xml", "<x/>", folders)).ToList();

                for (int i = 0; i < 27; i++)
                {
                    Assert.True(File.Exists(Path.Combine(x.Base, saved[i], "r" + i + ".xml")));
                    // Each save moves to the letter after the previous one, and Z is followed by A
                    // because (Z - A + 1) % 26 is 0.
                    if (i > 0) Assert.Equal((char)('A' + (saved[i - 1].Last() - 'A' + 1) % 26), saved[i].Last());
                }
                // Returned folders are relative to the storage root and start with guid/docs.
                Assert.StartsWith(Path.Combine(x.Guid, "docs") + Path.DirectorySeparatorChar, saved[0]);
                // A name that climbs out of the storage is refused.
                Assert.ThrowsAny<Exception>(() => x.Files.SaveFile(Path.Combine("..", "..", "out.xml"), "<x/>", folders));
                Assert.False(File.Exists(Path.Combine(x.Base, x.Guid, "out.xml")));
            }
        }

        [Theory]
        [InlineData("3.3", "I")]
        [InlineData("3.2", "ingreso")]
        public void DocumentFields_extract_a_cfdi_by_its_version(string version, string kind)
        {
            using (var x = new IndexedStorage(false))
            {
                string guid = NewGuid(), uuid = NewUuid();
                x.Files.IndexFile("c.xml", TestStorage.Cfdi(guid, uuid, "CCC030303CCC", "2019-01-02T03:04:05", "1160.50", version, "Z"), false);

                var f = x.Fields(Q("uuid", uuid));
                // fecha is stored as ticks and total without its trailing zero. emisor nombre_sort
                // keeps the first 10 characters, so Empresa Emisora gives Empresa Em.
                // tipocomprobante is stored as the version writes it.
                var expected = new Dictionary<string, string> {
                    { "type", "CFDI" }, { "hash", "h" + uuid.Substring(0, 8) }, { "status", "1" }, { "guid", guid },
                    { "emisor rfc", "CCC030303CCC" }, { "emisor nombre", "Empresa Emisora" }, { "emisor nombre_sort", "Empresa Em" },
                    { "receptor rfc", "XEXX010101000" }, { "receptor nombre", "Cliente Receptor" },
                    { "fecha", new DateTime(2019, 1, 2, 3, 4, 5).Ticks.ToString() }, { "folio", "17" }, { "total", "1160.5" },
                    { "serie", "Z" }, { "tipocomprobante", kind }, { "uuid", uuid } };
                // Comparing key=value strings makes a failure name the field.
                Assert.All(expected, e => Assert.Equal(e.Key + "=" + e.Value, e.Key + "=" + (f.ContainsKey(e.Key) ? f[e.Key] : null)));
                // total# also matches an exact value.
                Assert.Single(x.Search(Q("total#", "1160.5")));
            }
        }

        [Fact]
        public void UpdateTerms_waits_for_a_running_reindex_and_leaves_its_status_text()
        {
            using (var x = new IndexedStorage())
            {
                var terms = new IndexTermDAO(x.Lock, x.Base, x.Guid);
                // Status entries are keyed as index:process:.
                string process = NewGuid(), key = x.Guid + ":" + process + ":";
                // Splits the dictionary's status text on ';' and returns the rest of this
                // process's entry.
                Func<string> status = () => IndexDiccionary.getStatusDictionaryRegIndex().Split(';').Single(e => e.StartsWith(key)).Substring(key.Length);
                // While this entry stands, the update below must wait.
                IndexDiccionary.setValueDictionaryRegIndex(process, "9|3|33|Indexación|INDEXACION|");

                Task<bool> update = Task.Run(() => terms.UpdateTerms(new List<UpdatedBulkTerm> { new UpdatedBulkTerm("guid", x.D1, new Term("status", "Cancelado")) }, process));
                // Still blocked after 300 milliseconds.
                Assert.False(update.Wait(300));
                // After this entry, the update must go ahead.
                IndexDiccionary.setValueDictionaryRegIndex(process, "9|9|100|Indexación|INDEXACION|");
                Assert.True(update.Wait(10000) && update.Result);
                // A successful update resets the entry to 0|0|0|||.
                Assert.Equal("0|0|0|||", status());
                Assert.Single(x.Search(Q("status", "Cancelado")));

                // An update for a guid that no document has returns false.
                Assert.False(terms.UpdateTerms(new List<UpdatedBulkTerm> { new UpdatedBulkTerm("guid", "missing", new Term("status", "x")) }, process));
                // The entry then holds 1 and a failure text free of |, : and ;.
                Assert.Matches(@"^1\|0\|0\|\|\|[^|:;]+$", status());

                // A failure before the writer opens is recorded the same way.
                Assert.False(new IndexTermDAO(null, x.Base, x.Guid).UpdateTerms(new List<UpdatedBulkTerm> { new UpdatedBulkTerm("guid", x.D1, new Term("status", "y")) }, process));
                Assert.Matches(@"^1\|0\|0\|\|\|[^|:;]+$", status());
            }
        }
    }
}
