/*
 * Runs the index maintenance jobs through their entry methods: the rebuild, the ism.bak settings
 * backup, merging, the keyword line index, index info and counts, the folder hash, locks,
 * optimizing, writer factories and data-contract serialization. Most tests build on
 * IndexedStorage, and Count reads the document count straight from an index folder. Metadata,
 * security members and tags are stored as extra documents in the index, beside the stored files,
 * so counts run higher than the number of files. Reindex status lives in a process-wide dictionary
 * read by getReindexStatus, so these tests run alone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using DalrirenEntities.Indexer;
using DSLCommon.Reindexer;
using Indexer.Implement.Index;
using Indexer.Implement.Index.etc;
using Lucene.Net.Index;
using Lucene.Net.Store;
using Microsoft.WindowsAzure.Storage;
using Xunit;
using static Indexer.Tests.IndexedStorage;

namespace Indexer.Tests
{
    /// <summary>The maintenance jobs from their entry methods, and the rules they rest on.</summary>
    [Collection("Indexer document jobs")]
    public class MaintenanceJobsTests
    {
        static int Count(IndexedStorage x, string index = null) { return IndexInfoDAO.GetDocumentsCount(Path.Combine(x.Base, index ?? x.Guid)); }

        /// <summary>
        /// Builds a user member with read and write rights whose single COMPANY_NAME tag holds the
        /// RFC. Tests read that tag's text back to find the member.
        /// </summary>
        static IndexSecurityMember Company(string index, string rfc)
        {
            return new IndexSecurityMember
            {
                index = index, application = ApplicationType.Index, read = true, write = true,
                member = new Member { guid = NewGuid(), type = MemberType.USER, MemberTags = new List<MemberTag> { new MemberTag { type = MemberTagType.COMPANY_NAME, text = rfc } } }
            };
        }

        /// <summary>
        /// Builds a category tag with a fresh digit-led guid.
        /// </summary>
        static IndexTag Tag(string index, string text) { return new IndexTag { index = index, guid = NewGuid(), type = TagType.CATEGORY, text = text }; }

        /// <summary>
        /// Stores the alias metadata and one company member for the index. Each of them adds a
        /// document to that index.
        /// </summary>
        static void Settings(IndexedStorage x, string index, string alias, string rfc)
        {
            new IndexMetadataDAO(x.Lock, x.Base).SetMetadataIndex(new IndexMetadata(index) { alias = alias });
            new IndexSecurityDAO(x.Lock, x.Base).SetSecurityIndex(Company(index, rfc));
        }

        [Fact]
        public void Do_rebuilds_the_index_from_its_stored_files_and_restores_its_settings_from_ism_bak()
        {
            using (var x = new IndexedStorage())
            {
                Settings(x, x.Guid, "Empresa Uno", "AAA010101AAA");
                new IndexTagDAO(x.Lock, x.Base).SetTagIndex(Tag(x.Guid, "pizza"));
                Assert.Equal(5, Count(x)); // two documents, metadata, security, tag

                var reindex = new ReindexDAO(x.Lock, x.Base);
                // Do rebuilds the index from the files stored under its folder and returns true
                // when the rebuild succeeds.
                Assert.True(reindex.Do(x.Guid, x.Base, x.Lock));

                // The count is 5 again: the two stored files are indexed anew, and the metadata,
                // security and tag entries are restored from ism.bak.
                Assert.Equal(5, Count(x));
                Assert.Single(x.Search(Q("uuid", x.U1)));
                Assert.Equal("Empresa Uno", new IndexMetadataDAO(x.Lock, x.Base).GetMetadataIndex(x.Guid).alias);
                Assert.Equal("pizza", new IndexTagDAO(x.Lock, x.Base).GetTagsIndex(x.Guid).Single().text);
                Assert.Equal("AAA010101AAA", new IndexSecurityDAO(x.Lock, x.Base).GetSecurityIndex(x.Guid).Single().member.MemberTags.Single().text);
                // The index-file backup is dropped; the ism.bak copy taken before the rebuild stays.
                string folder = Path.Combine(x.Base, x.Guid);
                Assert.False(System.IO.Directory.Exists(Path.Combine(folder, "tempIndex")));
                // The backup folder holds exactly one file, named with an ism.bak_ prefix.
                Assert.StartsWith("ism.bak_", Path.GetFileName(System.IO.Directory.GetFiles(Path.Combine(folder, "ISMBacktempIndex")).Single()));
                // For the two stored files, the finished status entry reads 2|2|100, followed by
                // the stage labels.
                Assert.Contains(x.Guid + ":2|2|100|Indexación|INDEXACION|", reindex.getReindexStatus());
            }
        }

        [Fact]
        public void Do_on_an_index_whose_reindex_is_running_throws_and_leaves_the_index_as_it_was()
        {
            using (var x = new IndexedStorage())
            {
                // Records a reindex of this index as still running, 3 of 10 done at 30, in the
                // shared dictionary, so Do has to refuse it.
                IndexDiccionary.setValueDictionaryRegIndex(x.Guid, "10|3|30|Indexación|INDEXACION|");
                try
                {
                    // This ReindexDAO is built without arguments; Do receives the guid, base
                    // folder and lock as its own arguments.
                    Assert.Throws<InvalidOperationException>(() => new ReindexDAO().Do(x.Guid, x.Base, x.Lock));
                }
                finally
                {
                    // Putting a finished entry back in finally keeps the process-wide dictionary
                    // from showing this reindex as running, even when the assertion fails.
                    IndexDiccionary.setValueDictionaryRegIndex(x.Guid, "10|10|100|Indexación|INDEXACION|");
                }
                // The count stays at 3 (two files and the metadata written by Create), so the
                // refusal came before anything was changed.
                Assert.Equal(3, Count(x));
                Assert.Single(x.Search(Q("uuid", x.U2)));
                Assert.False(System.IO.Directory.Exists(Path.Combine(x.Base, x.Guid, "tempIndex")));
            }
        }

        [Fact]
        public void UpdateISMBack_writes_the_current_settings_and_GetIsmBackFileStatusMessage_reports_the_file()
        {
            // false leaves the index without stored documents, holding only what Create wrote.
            using (var x = new IndexedStorage(false))
            {
                var reindex = new ReindexDAO(x.Lock, x.Base);
                string ism = Path.Combine(x.Base, x.Guid, "ism.bak");
                new IndexTagDAO(x.Lock, x.Base).SetTagIndex(Tag(x.Guid, "pizza"));
                File.Delete(ism);
                // With ism.bak gone, the message reports the missing file and ends with the method
                // name passed as the third argument.
                Assert.Equal("File ism.bak not found. Method: M", reindex.GetIsmBackFileStatusMessage(x.Base, x.Guid, "M"));

                reindex.UpdateISMBack(x.Guid);
                // UpdateISMBack writes the index's current metadata, tags and security members as
                // Ism XML. There is no security member here, so the list reads back empty rather
                // than null.
                Ism saved = File.ReadAllText(ism).Deserialize<Ism>();
                Assert.Equal(x.Guid, saved.indexMetadata.guid);
                Assert.Equal("pizza", saved.indexTag.Single().text);
                Assert.Empty(saved.securityIndexes);
                // The message reports the file's length in bytes, taken from its current size.
                Assert.Equal("The length of ism.bak file is " + new FileInfo(ism).Length + " bytes. Method: M", reindex.GetIsmBackFileStatusMessage(x.Base, x.Guid, "M"));

                File.WriteAllText(ism, "x");
                // A one-byte file gets the singular "byte".
                Assert.Equal("The length of ism.bak file is 1 byte. Method: M", reindex.GetIsmBackFileStatusMessage(x.Base, x.Guid, "M"));
                // The Azure scope keeps no local ism.bak.
                new ReindexDAO(x.Lock, x.Base) { indexScope = Index.IndexScope.WINDOWS_AZURE_CLOUD }.UpdateISMBack(x.Guid);
                // The file still holds "x", so the Azure-scope call left the local file alone.
                Assert.Equal("x", File.ReadAllText(ism));

                // A security entry that does not read back stops the refresh and keeps the saved file.
                new IndexTermDAO(x.Lock, x.Base, x.Guid).SetTerms(new List<List<IndexTerm>> { new List<IndexTerm> { new IndexTerm("security", "meta{") } });
                // A security term whose text fails to read back makes UpdateISMBack throw.
                Assert.ThrowsAny<Exception>(() => reindex.UpdateISMBack(x.Guid));
                // The file keeps its previous content, so the failure came before anything was
                // written.
                Assert.Equal("x", File.ReadAllText(ism));
            }
        }

        [Fact]
        public void IndexFiles_appends_while_the_reindex_ways_rebuild_from_the_stored_files()
        {
            using (var x = new IndexedStorage())
            {
                // Walking the index folder lists only the two stored files, given as full paths.
                List<string> files = Utils.WalkDirectoryTree(new DirectoryInfo(Path.Combine(x.Base, x.Guid)));
                // Cuts the full base path and its separator off each path, so
                // <base>/<guid>/docs/<letter>/f1.xml becomes <guid>/docs/<letter>/f1.xml, the form
                // the DAO methods take below.
                List<string> relative = files.Select(f => f.Substring(Path.GetFullPath(x.Base).Length + 1)).ToList();
                Assert.Equal(2, files.Count);
                Assert.Equal(3, Count(x));

                Assert.True(ReindexDAO.IndexFiles(x.Lock, files, x.Guid, x.Base));
                // IndexFiles appends to what is there: 3 + 2 = 5, with each file now indexed
                // twice.
                Assert.Equal(5, Count(x));
                Assert.True(ReindexDAO.IndexFilesReindex(x.Lock, files, x.Guid, x.Base));
                // IndexFilesReindex starts from an empty index, so only the two files remain, and
                // the metadata document is gone as well.
                Assert.Equal(2, Count(x));
                Assert.True(ReindexDAO.IndexFilesReindex2(x.Lock, files, x.Guid, x.Base));
                Assert.Equal(2, Count(x));
                Assert.Equal(4, x.Files.IndexFilesReindex(relative));
                Assert.Equal(2, x.Files.IndexFilesReindexOptimized(relative));
                Assert.Equal(2, x.Files.IndexFilesReindexOptimized2(files));
                // After every way has run, type CFDI finds exactly two documents, so the last
                // rebuild left no duplicates.
                Assert.Equal(2, x.Search(Q("type", "CFDI")).Count);

                // A stored file gone missing: the rebuild is rolled back and the failure recorded.
                Assert.Throws<FileNotFoundException>(() => x.Files.IndexFilesReindexOptimized2(new List<string> { files[0] + ".gone" }));
                // The count stays at 2, so the failed rebuild left the earlier index in place.
                Assert.Equal(2, Count(x));
                // The status entry records 1|1|0, followed by the start of the exception message.
                Assert.Contains(x.Guid + ":1|1|0|||Could not find file", new ReindexDAO().getReindexStatus());
            }
        }

        [Fact]
        public void Merge_copies_the_source_documents_into_the_destination_and_indexes_them()
        {
            using (var x = new IndexedStorage())
            {
                string destination = NewGuid(), uuid = NewUuid();
                new IndexDAO(x.Lock, x.Base).Create(destination);
                // The destination starts with two documents: its Create metadata and d.xml.
                new IndexFileDAO(x.Lock, x.Base, destination).IndexFile("d.xml", TestStorage.Cfdi(NewGuid(), uuid), false);
                var merger = new MergerDAO(x.Lock, x.Base);

                // Merge returns a guid string; Guid.Parse throws, and so fails the test, if it
                // does not return one.
                Guid.Parse(merger.Merge(x.Guid, destination, true));

                // The destination has 2 + 2 = 4 documents, its own two plus the two source files,
                // while the source keeps its 3. The source metadata is not copied.
                Assert.Equal(4, Count(x, destination));
                Assert.Equal(3, Count(x));
                // Both source files are copied into the destination folder beside d.xml.
                Assert.Equal(new[] { "d.xml", "f1.xml", "f2.xml" },
                    Utils.WalkDirectoryTree(new DirectoryInfo(Path.Combine(x.Base, destination))).Select(Path.GetFileName).OrderBy(n => n));
                string path = new IndexSearchDAO(x.Base, destination).Search(Q("uuid", x.U1), null, false, "path").rows.Single();
                // Backslashes are replaced before the check, so the stored path is shown to point
                // into the destination's docs folder on any platform.
                Assert.StartsWith(destination + "/docs/", path.Replace('\\', '/'));
                Assert.True(File.Exists(Path.Combine(x.Base, path)));
                // The source still finds its document once, so it keeps its files and index.
                Assert.Single(x.Search(Q("uuid", x.U1)));

                // A source with no stored documents adds nothing.
                merger.Merge(NewGuid(), destination, true);
                // A source guid with no folder leaves the destination at 4 documents.
                Assert.Equal(4, Count(x, destination));

                // A base folder named like the source: only the source's own folder is replaced.
                string source = NewGuid(), nested = Path.Combine(x.Base, source);
                var dao = new IndexDAO(x.Lock, nested);
                dao.Create(IndexManager.NAME, false);
                dao.Create(source);
                dao.Create(destination);
                new IndexFileDAO(x.Lock, nested, source).IndexFile("s.xml", TestStorage.Cfdi(NewGuid(), uuid), false);
                new MergerDAO(x.Lock, nested).Merge(source, destination, true);
                string copied = new IndexSearchDAO(nested, destination).Search(Q("uuid", uuid)).rows.Single();
                // The copied file exists at the path the destination index reports, so only the
                // inner source folder was swapped for the destination.
                Assert.True(File.Exists(Path.Combine(nested, copied)));
            }
        }

        [Fact]
        public void Indexing_builds_the_keyword_index_and_SearchText_finds_lines_by_RFC_and_by_serie()
        {
            using (var s = new TestStorage())
            {
                // The RFC sits after 61 characters of each line; the serie starts it.
                Func<string, string, string> line = (serie, rfc) => (serie + "|" + NewUuid()).PadRight(61, '|') + rfc + "|100";
                string[] lines = { line("S0", "AAA010101AAA"), line("S1", "BBB010101BBB"), line("S2", "AAA010101AAA") };
                string text = Path.Combine(s.BasePath, "keywords.txt");
                File.WriteAllLines(text, lines);
                var keywords = new IndexFileInsideDAO(s.BasePath, "keywords");

                // The test only checks that Indexing returns zero or more.
                Assert.True(keywords.Indexing(text) >= 0);
                // RFC search returns whole lines in no fixed order, so they are sorted before
                // comparing.
                Assert.Equal(new[] { lines[0], lines[2] }, keywords.SearchText("AAA010101AAA", IndexFileInsideDAO.SearcherParamType.RFC).OrderBy(l => l));
                Assert.Equal(new[] { lines[1] }, keywords.SearchText("S1", IndexFileInsideDAO.SearcherParamType.SERIE));
                // An RFC that matches nothing gives an empty result rather than null.
                Assert.Empty(keywords.SearchText("ZZZ", IndexFileInsideDAO.SearcherParamType.RFC));

                // Indexing again rebuilds the index from the file; a missing file leaves it empty.
                File.WriteAllLines(text, lines.Take(1));
                // The file now holds only the first line.
                keywords.Indexing(text);
                // Only that line remains, so the earlier index was replaced rather than added to.
                Assert.Equal(new[] { lines[0] }, keywords.SearchText("AAA010101AAA", IndexFileInsideDAO.SearcherParamType.RFC));
                keywords.Indexing(Path.Combine(s.BasePath, "missing.txt"));
                Assert.Empty(keywords.SearchText("S", IndexFileInsideDAO.SearcherParamType.SERIE));
            }
        }

        [Fact]
        public void GetInfo_lists_the_local_indexes_with_their_alias_and_company_members()
        {
            using (var x = new IndexedStorage())
            {
                string other = NewGuid();
                new IndexDAO(x.Lock, x.Base).Create(other);
                Settings(x, x.Guid, "Empresa Uno", "AAA010101AAA");
                Settings(x, other, "Empresa Dos", "BBB010101BBB");
                // A plain folder with no index in it is left out of the list.
                System.IO.Directory.CreateDirectory(Path.Combine(x.Base, "not-an-index"));

                IndexInfo info = new IndexInfoDAO(x.Base).GetInfo();

                Assert.Equal(x.Base, info.indexPath);
                // The list holds the register (IndexManager.NAME) and both indexes, in no fixed
                // order, so both sides are sorted.
                Assert.Equal(new[] { IndexManager.NAME, other, x.Guid }.OrderBy(n => n), info.ListIndexDirectory.Select(i => i.name).OrderBy(n => n));
                Index one = info.ListIndexDirectory.Single(i => i.name == x.Guid), two = info.ListIndexDirectory.Single(i => i.name == other);
                Assert.Equal("Empresa Uno", one.metadata.alias);
                Assert.Equal("AAA010101AAA", one.securityMembers.Single().member.MemberTags.Single().text);
                Assert.Equal("Empresa Dos", two.metadata.alias);
                Assert.Equal("BBB010101BBB", two.securityMembers.Single().member.MemberTags.Single().text);
                // The register has no metadata document, so its metadata is null.
                Assert.Null(info.ListIndexDirectory.Single(i => i.name == IndexManager.NAME).metadata);
            }
        }

        [Fact]
        public void GetInfo_of_one_index_and_GetDocumentsCount()
        {
            using (var x = new IndexedStorage())
            {
                var dao = new IndexInfoDAO(x.Base);
                Index index = dao.GetInfo(x.Guid);
                Assert.Equal(x.Guid, index.name);
                // The three documents are the two stored files and the metadata written by Create.
                Assert.Equal(3, index.numDocs);
                Assert.Subset(new HashSet<string>(index.fieldNames), new HashSet<string> { "path", "uuid", "serie", "total", "metadata" });
                Assert.Equal(3, IndexInfoDAO.GetDocumentsCount(Path.Combine(x.Base, x.Guid)));

                // A missing index reads as empty.
                Index missing = dao.GetInfo("missing");
                Assert.Equal(0, missing.numDocs);
                // A missing index reports null field names, not an empty list.
                Assert.Null(missing.fieldNames);
                Assert.Equal(0, IndexInfoDAO.GetDocumentsCount(Path.Combine(x.Base, "missing")));
            }
        }

        /// <summary>Needs azurite on 127.0.0.1:10000 (.ci/run starts it).</summary>
        [Fact]
        public void GetInfo_in_the_Azure_scope_lists_the_storage_containers()
        {
            // The development storage connection string points the client at the local storage
            // emulator.
            var blobs = CloudStorageAccount.Parse("UseDevelopmentStorage=true").CreateCloudBlobClient();
            // Each container gets a fresh lowercase name, with the guid as 32 hex digits and no
            // hyphens.
            var containers = new[] { "idx-" + Guid.NewGuid().ToString("N"), "idx-" + Guid.NewGuid().ToString("N") }.Select(blobs.GetContainerReference).ToList();
            try
            {
                containers.ForEach(c => c.Create());
                // In the Azure scope, the indexes listed are the containers of the account named
                // by cloudProvidersStorageConnection. The base path given to the constructor is
                // only echoed back.
                var dao = new IndexInfoDAO("base") { cloudProvidersStorageConnection = "UseDevelopmentStorage=true", indexScope = Index.IndexScope.WINDOWS_AZURE_CLOUD };

                IndexInfo info = dao.GetInfo();

                // A subset check, because the emulator account can hold other containers.
                Assert.Subset(new HashSet<string>(info.ListIndexDirectory.Select(i => i.name)), new HashSet<string>(containers.Select(c => c.Name)));
                Assert.All(info.ListIndexDirectory, i => Assert.Null(i.metadata));
                Assert.Equal("base", info.indexPath);
                // Without a connection string, the Azure-scope GetInfo throws
                // ArgumentNullException.
                Assert.Throws<ArgumentNullException>(() => new IndexInfoDAO("base") { indexScope = Index.IndexScope.WINDOWS_AZURE_CLOUD }.GetInfo());
            }
            finally
            {
                // Deletes the containers even when an assertion fails.
                containers.ForEach(c => c.DeleteIfExists());
            }
        }

        [Fact]
        public void GetFolderHash_fingerprints_the_sorted_folder_names_only()
        {
            using (var s = new TestStorage())
            {
                var manager = new IndexManagerDAO(new Index { indexDirectory = s.BasePath });
                System.IO.Directory.CreateDirectory(Path.Combine(s.BasePath, "b"));
                System.IO.Directory.CreateDirectory(Path.Combine(s.BasePath, "a"));
                // The hash is the base64 SHA-1 of the folder names, sorted and joined, taken as
                // UTF-16 little-endian bytes. Folders b then a give "ab".
                string hash = manager.GetFolderHash();
                using (var sha1 = SHA1.Create())
                    Assert.Equal(Convert.ToBase64String(sha1.ComputeHash(Encoding.Unicode.GetBytes("ab"))), hash);

                File.WriteAllText(Path.Combine(s.BasePath, "c.txt"), "");
                // Adding a file leaves the hash unchanged, since only folders count.
                Assert.Equal(hash, manager.GetFolderHash());
                System.IO.Directory.CreateDirectory(Path.Combine(s.BasePath, "c"));
                // A new folder c changes the hash, and deleting it restores the hash, so equal
                // folder sets give equal hashes.
                Assert.NotEqual(hash, manager.GetFolderHash());
                System.IO.Directory.Delete(Path.Combine(s.BasePath, "c"));
                Assert.Equal(hash, manager.GetFolderHash());
                // A base folder that does not exist throws DirectoryNotFoundException.
                Assert.Throws<DirectoryNotFoundException>(() => new IndexManagerDAO(new Index { indexDirectory = Path.Combine(s.BasePath, "none") }).GetFolderHash());
            }
        }

        [Fact]
        public void Locked_takes_the_write_lock_that_IsLocked_reports_and_UnLocked_releases()
        {
            using (var x = new IndexedStorage(false))
            {
                var files = x.Files;
                Assert.False(files.IsLocked(null));
                files.Locked(null);
                // The lock shows through a second IndexFileDAO on the same guid, but not through
                // one on the register.
                Assert.True(new IndexFileDAO(x.Lock, x.Base, x.Guid).IsLocked(null));
                Assert.False(new IndexFileDAO(x.Lock, x.Base, IndexManager.NAME).IsLocked(null));
                files.UnLocked(null);
                Assert.False(files.IsLocked(null));
                // A second UnLocked with no lock held does not throw.
                files.UnLocked(null);
                Assert.True(files.Optimize());
                // Optimize succeeds on the unlocked index and leaves it unlocked.
                Assert.False(files.IsLocked(null));
            }
        }

        [Fact]
        public void Optimize_keeps_the_documents_and_IsIndexExists_tells_an_index_folder()
        {
            using (var x = new IndexedStorage())
            {
                Assert.True(x.Files.Optimize());
                Assert.Equal(3, Count(x));
                Assert.Single(x.Search(Q("uuid", x.U2)));
                Assert.True(x.Files.IsIndexExists());
                Assert.False(new IndexFileDAO(x.Lock, x.Base, "missing").IsIndexExists());
                // The docs folder holds stored files, not an index, so it does not count as one.
                Assert.False(new IndexFileDAO(x.Lock, Path.Combine(x.Base, x.Guid), "docs").IsIndexExists());
                // Optimize on a missing index returns false rather than throwing.
                Assert.False(new IndexFileDAO(x.Lock, x.Base, "missing").Optimize());
            }
        }

        [Fact]
        public void Writer_factories_open_the_index_or_create_one()
        {
            using (var x = new IndexedStorage())
            {
                string folder = Path.Combine(x.Base, x.Guid), fresh = Path.Combine(x.Base, "fresh");
                using (IndexWriter w = IndexFileDAO.CreateIndexWrite(folder))
                {
                    Assert.Equal(3, w.MaxDoc());
                    Assert.True(x.Files.IsLocked(null));
                }
                Assert.False(x.Files.IsLocked(null));
                using (IndexWriter w = IndexFileDAO.CreateIndexWrite(fresh))
                    Assert.Equal(0, w.MaxDoc());
                Assert.True(new IndexFileDAO(x.Lock, x.Base, "fresh").IsIndexExists());

                using (IndexWriter w = x.Files.CreateIndexWrite()) Assert.Equal(3, w.MaxDoc());
                using (IndexWriter w = x.Files.CreateIndexWrite(FSDirectory.Open(folder))) Assert.Equal(3, w.MaxDoc());
                using (IndexWriter w = x.Files.CreateIndexWriteTransac(FSDirectory.Open(folder), false)) Assert.Equal(3, w.MaxDoc());
                IndexWriter writer = null;
                // On success the writer comes back through ref and the call returns true, and the
                // caller disposes it.
                Assert.True(IndexFileDAO.CreateIndexWriterUpdate(ref writer, folder));
                using (writer) Assert.Equal(3, writer.MaxDoc());
                IndexFileDAO.CreateIndexWriterUpdateAzure(ref writer, FSDirectory.Open(folder));
                using (writer) Assert.Equal(3, writer.MaxDoc());
                // Rewriting starts the index anew.
                Assert.True(IndexFileDAO.CreateIndexWriterUpdateTransac(ref writer, folder, true));
                using (writer) writer.Commit();
                // The rewrite leaves 0 documents once it is committed.
                Assert.Equal(0, Count(x));
                // Appending to a folder that holds no index fails at once, for the caller to create one.
                string empty = Path.Combine(x.Base, "empty");
                System.IO.Directory.CreateDirectory(empty);
                Assert.ThrowsAny<FileNotFoundException>(() => IndexFileDAO.CreateIndexWriterUpdateTransac(ref writer, empty, false));
            }
        }

        [Fact]
        public void GetWriter_hands_back_the_transactional_writer_or_opens_one()
        {
            using (var x = new IndexedStorage())
            {
                // IndexWriterDAO is found by reflection through the assembly that defines Index.
                // GetWriter's second parameter hands back the writer, read from args[1] after the
                // call.
                var getWriter = typeof(Index).Assembly.GetType("Indexer.Implement.Index.IndexWriterDAO").GetMethod("GetWriter");
                var args = new object[] { x.Files, null };
                getWriter.Invoke(null, args);
                // With no transactionalWriter set, GetWriter opens a new writer on the index,
                // which the caller disposes.
                using (var opened = (IndexWriter)args[1]) Assert.Equal(3, opened.MaxDoc());

                using (IndexWriter transactional = IndexFileDAO.CreateIndexWrite(Path.Combine(x.Base, x.Guid)))
                {
                    var index = x.Files;
                    index.transactionalWriter = transactional;
                    args = new object[] { index, null };
                    getWriter.Invoke(null, args);
                    // With transactionalWriter set, GetWriter returns that very instance instead
                    // of opening another. The using block here stays its owner.
                    Assert.Same(transactional, args[1]);
                }
            }
        }

        [Fact]
        public void Serialize_and_Deserialize_round_trip_data_contracts_and_refuse_a_DTD()
        {
            var metadata = new IndexMetadata("ABC-1") { alias = "Uno & <dos>", accessibility = AccessibilityType.PUBLIC, timeStamp = new DateTime(2020, 1, 2, 3, 4, 5) };
            string xml = metadata.Serialize();
            Assert.StartsWith("<IndexMetadata ", xml);
            // Serialize writes XML with an IndexMetadata root and escapes the alias characters.
            Assert.Contains("<alias>Uno &amp; &lt;dos&gt;</alias>", xml);

            IndexMetadata back = xml.Deserialize<IndexMetadata>();
            Assert.Equal(new object[] { "abc-1", "Uno & <dos>", "0.0.0.0", AccessibilityType.PUBLIC, metadata.timeStamp },
                new object[] { back.guid, back.alias, back.version, back.accessibility, back.timeStamp });
            var ism = new Ism { indexMetadata = metadata, indexTag = new List<IndexTag> { Tag("i", "pizza") }, securityIndexes = new List<IndexSecurityMember> { Company("i", "AAA010101AAA") } };
            // An Ism round trip keeps its nested tag and security member lists.
            Ism ismBack = ism.Serialize().Deserialize<Ism>();
            Assert.Equal("pizza", ismBack.indexTag.Single().text);
            Assert.Equal("AAA010101AAA", ismBack.securityIndexes.Single().member.MemberTags.Single().text);

            var error = Assert.Throws<System.Runtime.Serialization.SerializationException>(() => ("<!DOCTYPE IndexMetadata [<!ENTITY e SYSTEM \"file:///etc/passwd\">]>" + xml).Deserialize<IndexMetadata>());
            // Deserialize refuses XML that starts with a DOCTYPE, throwing SerializationException
            // with DTD in its message.
            Assert.Contains("DTD", error.Message);
            // XML whose root names another contract also throws SerializationException.
            Assert.Throws<System.Runtime.Serialization.SerializationException>(() => xml.Deserialize<IndexTag>());
        }
    }
}
