/*
 * Copies metadata XML documents into lettered folders on disk and indexes them in a Lucene.Net
 * index, and also deletes, updates, inspects, unlocks and optimizes that index. SaveFile picks the
 * letter folder from a static round-robin counter that every instance in the process shares under
 * a static lock. Each saved file then becomes a FileIndexInfo holding its path relative to
 * locationPath and its body. _indexFile or _indexFileReindex open a writer under the index-name
 * lock in luceneWriterLock and add one document per item through _writerAddDocument, then commit.
 * Writers come from CreateIndexWriterUpdateAzure for the cloud scope and from
 * CreateIndexWriterUpdate or its Transac variant otherwise. UpdateFile deletes through DeleteFile
 * and then indexes again through IndexFile.
 */
using Indexer.Implement.Index.Persistence;
using Indexer.Implement.Index.Viewer;
using Lucene.Net.Analysis.Standard;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Indexer.Implement.Index.etc;
using DalrirenEntities.Indexer;
using DSLCommon.Reindexer;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Store;
using Lucene.Net.Util;
using Directory = Lucene.Net.Store.Directory;
using NumericField = Lucene.Net.Documents.NumericField;
using DalrirenLog;
using Version = Lucene.Net.Util.Version;

namespace Indexer.Implement.Index
{
    /// <summary>
    /// Implementacion de IndexDAO para la persistencia de archivos en FileSystem
    /// </summary>
    /// <remarks>
    /// Se persisten los archivos en una estructura de carpetas para mayor perfomance
    /// </remarks>
    public class IndexFileDAO : Index
    {

        #region Constructors
        /// <summary>
        /// This constructor sets none of the lock, location or name. Any method that acquires
        /// luceneWriterLock or combines locationPath with name needs those set first.
        /// </summary>
        public IndexFileDAO() { }
        /// <summary>
        /// Setter para el lock del escritor
        /// </summary>
        /// <param name="luceneWriterLock"></param>
        public IndexFileDAO(StringLock luceneWriterLock) { this.luceneWriterLock = luceneWriterLock; }
        /// <summary>
        /// Lets a second DAO work on the same index as an existing Index object and share its
        /// writer lock and transactional writer.
        /// </summary>
        public IndexFileDAO(Index index)
        {
            
            // indexScope and cloudProvidersStorageConnection are not copied here, so this DAO
            // keeps its own values for those two.
            this.luceneWriterLock = index.luceneWriterLock;
            this.locationPath = index.locationPath;
            this.name = index.name;
            this.transactionalWriter = index.transactionalWriter;
        }
        /// <summary>
        /// Constructor con seteo de lockWrite
        /// </summary>
        /// <param name="luceneWriterLock"></param>
        /// <param name="indexLocationPath"></param>
        /// <param name="indexName"></param>
        public IndexFileDAO(  StringLock luceneWriterLock, string indexLocationPath, string indexName )
        {
            this.luceneWriterLock = luceneWriterLock;
            // An empty path leaves locationPath as it was. Any other path is made absolute, so
            // SaveFile compares two full paths in its folder check.
            if (indexLocationPath.Length > 0) this.locationPath = Path.GetFullPath(indexLocationPath);
            this.name = indexName;
        }
        #endregion
      
        #region Index Method

        /// <summary>
        /// Indexa archivos
        /// </summary>
        /// <param name="filesInfo"></param>
        public double IndexFiles(List<FileInfo> filesInfo)
        {
            //este es el directorio para almacenar los archivos xml con metadatos
            string directory = System.IO.Path.Combine(locationPath, name,DOCUMENTS_DIRECTORY_NAME);
            // The folder structure over the docs folder is consulted by SaveFile only while the
            // shared counter is still -1, to pick the first letter.
            FolderStructure folderStructure = new FolderStructure(directory);
            //esta lista guarda las direcciones donde se guardaron los archivos, necesaria para realizar la referencia del archivo en el indice
            List<FileIndexInfo> fileIndexInfos = new List<FileIndexInfo>();

            //guardo los archivos fisicamente
            foreach (FileInfo fileInfo in filesInfo  )
            {
                // Only the bare file name is kept. The source folder is dropped, and SaveFile
                // chooses the letter folder the copy goes to.
                string fileName = Path.GetFileName(fileInfo.FullName);
                string fileBody = "";
                // The whole body is read as UTF-8 into memory because it is used twice: once
                // written out as the saved copy and once indexed as the document content.
                using (StreamReader streamReader = new StreamReader(fileInfo.FullName, Encoding.UTF8))
                {
                    fileBody = streamReader.ReadToEnd();
                    streamReader.Close();
                }
                // SaveFile returns the folder relative to locationPath. For index name idx and
                // letter C that is idx\docs\C, and with a.xml the indexed path becomes
                // idx\docs\C\a.xml.
                string relativeDirectory = SaveFile(fileName, fileBody, folderStructure);
                string fullFile = System.IO.Path.Combine(relativeDirectory, fileName);
                // Files are saved before any indexing starts, so every path placed in the index
                // already points at a written copy.
                fileIndexInfos.Add(new FileIndexInfo(fullFile, fileBody));
            }

            //indexo los archivos
            string indexFolder = System.IO.Path.Combine(locationPath, name);
            DirectoryInfo indexDir = new DirectoryInfo(indexFolder);
            // Opens the folder locationPath\name on the local file system with the shared lock
            // factory, whatever indexScope is. The result is the writer's MaxDoc after commit,
            // which covers the whole index, not only this batch.
            Directory luceneDirectory = FSDirectory.Open(indexDir, _LockFactory);
            return _indexFile(luceneDirectory, fileIndexInfos);
        }

        /// <summary>
        /// indexa un archivo en una base64
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="streamFileBase64">boy del archivo en base64</param>
        /// <param name="decode">para indicar si el body requiere de decodificación </param>
        public double IndexFile(string fileName, string streamFileBase64, bool decode = true)
        {
            // With decode false the argument is used as the plain body. With decode true it is
            // first decoded from base64.
            string fileBody = streamFileBase64;
            if (decode)
                fileBody = Utils.DecodeFrom64(streamFileBase64);
            // directoryName becomes the folder part of the indexed path, so it must be relative to
            // locationPath.
            string directoryName = null;

            //leo el directory del indice
            Directory luceneDirectory = new IndexDirectoryDAO(this).GetLuceneDirectory();


            // In the cloud scope nothing is written here and the path is name\docs\fileName, with
            // no letter folder. In every other scope SaveFile writes the body to disk and returns
            // the lettered folder.
            switch (this.indexScope)
            {
                case IndexScope.WINDOWS_AZURE_CLOUD:
                    //cambio el directorio para almacenar en la carpeta blob del azure
                    directoryName = System.IO.Path.Combine(name, DOCUMENTS_DIRECTORY_NAME);
                    break;
                default:
                    //en el caso local
                    string directory = System.IO.Path.Combine(locationPath, name, DOCUMENTS_DIRECTORY_NAME);
                    FolderStructure folderStructure = new FolderStructure(directory);
                    directoryName = SaveFile(fileName, fileBody, folderStructure);
                    break;
            }


            // Locally the stored path looks like idx\docs\B\report.xml, relative to locationPath.
            // DeleteFile later joins it back onto locationPath.
            string fullFile = System.IO.Path.Combine(directoryName, fileName);
            // Indexes a one-item batch. The returned MaxDoc counts the whole index, so an index
            // with 40 documents gives 41 after this call.
            return _indexFile(luceneDirectory, new List<FileIndexInfo>() { new FileIndexInfo(fullFile, fileBody) });
        }

        /// <summary>
        /// guarda los archivos en el disco usando el saco inteligente
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileBody"></param>
        /// <param name="folderStructure"></param>
        /// <returns></returns>
        public string SaveFile(string fileName, string fileBody, FolderStructure folderStructure)
        {
            //obtengo el directorio relativo al main directory
            string directory = System.IO.Path.Combine(name, DOCUMENTS_DIRECTORY_NAME);
            // The letter names one of the subfolders A to Z under name\docs, and the rotation
            // spreads saved files across them.
            string letter;
            // nextDirectory and thisLock are static. The rotation is therefore shared by every
            // instance and every index in the process, and the lock stops two concurrent saves
            // from reading the same counter value.
            lock (thisLock)
            {
                // -1 means no save has happened yet in this process. The folder structure then
                // supplies the starting letter, and the counter is set to 0 so the next save goes
                // to A.
                if (nextDirectory == -1)
                {
                    letter = folderStructure.GetLesserDirectoryName();
                    nextDirectory = 0; //siguiente usar la letra A
                }
                else
                {
                    // The counter maps to a letter as 65 + n, so 0 gives A and 25 gives Z.
                    // Example: with the counter at 2 this save uses C and the counter moves to 3.
                    // When it reaches 26 it wraps back to 0.
                    letter = Convert.ToChar(65 + nextDirectory).ToString();
                    nextDirectory++;
                    if (nextDirectory >= 26) nextDirectory = 0;

                }
            }
            // The target path relative to locationPath, for example idx\docs\C\a.xml.
            string fullFile = System.IO.Path.Combine(directory, letter, fileName);
            // This is the absolute letter folder with exactly one trailing separator. Without that
            // separator, the prefix test below would also accept a sibling folder whose name
            // starts with the same text, such as CX next to C.
            string letterFolder = Path.GetFullPath(System.IO.Path.Combine(locationPath, directory, letter))
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string targetFile = Path.GetFullPath(System.IO.Path.Combine(locationPath, fullFile));
            // A fileName with .. segments or a rooted path resolves outside the letter folder. It
            // is rejected with IndexFileDAOException before anything is written, and the
            // comparison ignores case.
            if (!targetFile.StartsWith(letterFolder, StringComparison.OrdinalIgnoreCase))
                throw new IndexFileDAOException("Nombre de archivo no válido");
            // The letter folder must already exist, because nothing in this method creates it. An
            // existing file of the same name is overwritten.
            using (StreamWriter streamWriter = new StreamWriter(targetFile))
            {
                streamWriter.Write(fileBody);
            }
            // Only the folder is returned; callers append the file name to it themselves.
            return System.IO.Path.Combine(directory, letter);
        }


        /// <summary>
        /// Overwrites the given path with the body. There is no letter choice and no folder check
        /// here, so the caller supplies the complete file path.
        /// </summary>
        public void SaveExistingFile(string fullFileName, string fileBody)
        {
            using (StreamWriter streamWriter = new StreamWriter(fullFileName))
            {
                streamWriter.Write(fileBody);
            }
        }

        public double _indexFile(object luceneDirectory, List<FileIndexInfo> fileIndexInfos)
        {
            // cant is returned only when the whole batch committed, because any failure is
            // rethrown.
            int cant = 0;
            // The lock is keyed by index name and serialises writers on one index within the
            // process, since Lucene allows only one IndexWriter per directory. Disposing the
            // handle releases it even when an exception escapes.
            using (luceneWriterLock.AcquireLock(this.name))
            {
                try
                {
                    // The writer factory is chosen by indexScope. The parameter is typed object
                    // and cast here, so any argument that is not a Lucene Directory throws
                    // InvalidCastException.
                    using (IndexWriter writer = this.CreateIndexWrite((Directory)luceneDirectory))
                    {
                        // LogDocMergePolicy sizes segments by document count. With
                        // WRITER_MERGE_FACTOR at 5, roughly five segments of one level are merged
                        // together.
                        writer.SetMergePolicy(new LogDocMergePolicy(writer));
                        writer.MergeFactor = WRITER_MERGE_FACTOR;
                        foreach (FileIndexInfo fileIndexInfo in fileIndexInfos)
                        {
                            // A document whose FLOAT filter value cannot be parsed throws here,
                            // ending the loop before the explicit Commit.
                            _writerAddDocument(writer, fileIndexInfo.path, fileIndexInfo.document);
                        }

                        // Commit makes the added documents visible to readers opened afterwards.
                        // MaxDoc is read after it.
                        writer.Commit();
                        // MaxDoc includes deleted documents that have not been merged away yet. An
                        // index holding 100 documents that receives 3 more returns 103, not 3.
                        cant = writer.MaxDoc();
                        writer.Dispose();
                    }

                }
                catch (Exception exe)
                {

                    // The error goes back to the caller, and the using blocks have already
                    // disposed the writer and released the lock.
                    throw exe;
                }

            }
            return cant;
        }

        public double _indexFileReindex(object luceneDirectory, List<FileIndexInfo> fileIndexInfos)
        {
            int cant = 0;
            using (luceneWriterLock.AcquireLock(this.name))
            {
                try
                {
                    // In the local scope create is true, so on commit the index holds only this
                    // batch. In the cloud scope the flag is ignored and the writer creates a new
                    // index only when none exists.
                    using (IndexWriter writer = CreateIndexWriteTransac((Directory)luceneDirectory, true))
                    {
                        int fileSize = fileIndexInfos.Count;
                        int fileSizeDiv = fileIndexInfos.Count / 4;
                        int cont = 0;
                        int cant4 = 1;
                        try
                        {
                            
                            string dictionaryKey = ((Lucene.Net.Store.FSDirectory)luceneDirectory).Directory.Name;


                            writer.SetMergePolicy(new LogDocMergePolicy(writer));
                            writer.MergeFactor = WRITER_MERGE_FACTOR;
                            foreach (FileIndexInfo fileIndexInfo in fileIndexInfos)
                            {

                                _writerAddDocument(writer, fileIndexInfo.path, fileIndexInfo.document);
                                cont++;
                                if ((cont == fileSizeDiv) || (cont == fileSizeDiv * 2) ||
                                    (cont == fileSizeDiv * 3) || (cont == fileSizeDiv * 4))
                                {
                                    cant4++;
                                }
                            }
                            // Nothing from the rebuild becomes visible to readers before this
                            // commit.
                            writer.Commit();
                            cant = writer.MaxDoc();

                            writer.Dispose();
                        }
                        catch (Exception exe)
                        {

                            // Rollback discards everything since the writer opened, including the
                            // create. The index stays as it was last committed, and the error is
                            // rethrown.
                            if (writer != null)
                            {
                                writer.Rollback();
                                writer.Dispose();
                            }
                            throw (exe);
                        }
                    }

                }
                catch (Exception exe)
                {
                    throw exe;
                }

            }
            return cant;
        }

        /// <summary>
        /// funcion que actualiza el contenido del indice
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="path"></param>
        /// <param name="viewerHeader">contenido el documento(archivo en xml)</param>
        private static void _writerAddDocument(IndexWriter writer, string path, string viewerHeader)
        {
            try
            {
                // One Lucene document per XML file. It carries the path, optionally the full
                // contents, and one field per filter term.
                Document doc = new Document();
                // The path is stored and indexed as a single untokenised term, so an exact
                // relative path can be matched. Term frequencies, positions and norms are left out
                // according to the static flags.
                doc.Add(new Field("path", path, Field.Store.YES, Field.Index.NOT_ANALYZED) { OmitTermFreqAndPositions = OMIT_TERM_FREQ_AND_POSITIONS, OmitNorms = OMIT_NORMS });

                // Finds the first Metadata element, with an optional namespace prefix, and takes
                // the rest of that line, because the dot does not match a newline.
                Match m = Regex.Match(viewerHeader, @"<(\w*:)?Metadata.*");
                // Within that line, finds a Type attribute written either as Type="x" or as
                // Type=x.
                Match m1 = Regex.Match(m.Value, @"Type\s*=\s*(?:""(?<1>[^""]*)""|(?<1>\S+))");
                // Takes everything from the first double quote to the end and then strips the
                // quotes. Example: <ns:Metadata Type="Invoice"> gives Type="Invoice", then
                // "Invoice", then Invoice. An unquoted Type=Invoice has no quote, so the type
                // comes out empty.
                string type = Regex.Match(m1.Value, "\".*").Value;
                type = type.Replace("\"", "");
                // Only a type equal to OTHER, in any case, skips the contents field. A file with
                // no Metadata element or no quoted Type gets an empty type and keeps its contents.
                if (type.ToUpper() != "OTHER")
                {
                    // The whole XML text is stored and tokenised under contents by the writer's
                    // analyzer. Unlike the path field, it keeps its norms.
                    doc.Add(new Field("contents", viewerHeader, Field.Store.YES, Field.Index.ANALYZED) { OmitTermFreqAndPositions = OMIT_TERM_FREQ_AND_POSITIONS });
                }

                DocumentFields df = new DocumentFields();
                // DocumentFields pulls the filter terms out of the same XML. Null entries in its
                // list are skipped below.
                List<FilterField> listFF = df.GetFilterTerms(viewerHeader);
                foreach (FilterField ff in listFF)
                {
                    if (ff != null)
                    {
                        //si es float hago el cambio
                        if (ff.type == Viewer.Type.FLOAT)
                        {
                            // FLOAT filter values are indexed as numeric double fields with
                            // precision step 8, so range queries work on them. The value is read
                            // with the invariant culture it was written in; a value it cannot
                            // parse throws, so the whole document is not added.
                            NumericField f = new NumericField(ff.name, 8, Field.Store.YES, true);
                            f.SetDoubleValue(double.Parse(ff.value, System.Globalization.CultureInfo.InvariantCulture));
                            doc.Add(f);
                        }
                        else
                        {
                            // Other field types are stored and indexed in the mode each field asks
                            // for, analyzed or not.
                            doc.Add(new Field(ff.name, ff.value, Field.Store.YES, ff.indexAnalyzed) { OmitTermFreqAndPositions = OMIT_TERM_FREQ_AND_POSITIONS });
                            //si el campo es analyzado agrego un campo para ordenar
                            if (ff.forceSortable)
                            {
                                // Only analyzed fields get a sort copy. A NOT_ANALYZED field is
                                // already a single term that Lucene can sort on.
                                if (ff.indexAnalyzed == Field.Index.ANALYZED)
                                {
                                    string str = ff.value;
                                    // The sort copy keeps the first MAX_SORTABLE_FIELD characters,
                                    // 10 by default, so "Buenos Aires Centro" is stored as "Buenos
                                    // Air" under city_sort. Values that share their first 10
                                    // characters therefore sort as equal.
                                    if (ff.value.Length > IndexFileDAO.MAX_SORTABLE_FIELD) str = ff.value.Substring(0, MAX_SORTABLE_FIELD);
                                    doc.Add(new Field(ff.name + FORCESORTABLE_POSTFIX, str, Field.Store.YES, Field.Index.NOT_ANALYZED) { OmitTermFreqAndPositions = OMIT_TERM_FREQ_AND_POSITIONS });
                                }
                            }
                        }
                    }

                }

                // The document waits in the writer's buffer and is visible only after the caller
                // commits.
                writer.AddDocument(doc);
                

            }
            catch (Exception exe)
            {

                throw exe;
            }
        }

        public static IndexWriter CreateIndexWrite(string indexDirectory)
        {
            IndexWriter indexWriter = null;


            // Opens an FSDirectory at indexDirectory using Lucene's default lock factory rather
            // than _LockFactory. It appends when an index exists there and creates one otherwise.
            IndexFileDAO.CreateIndexWriterUpdate(ref indexWriter, indexDirectory, null);

            return indexWriter;
        }

        public IndexWriter CreateIndexWrite()
        {
            IndexWriter indexWriter = null;
            // The copy carries this DAO's lock, scope, connection, name and location, so
            // IndexDirectoryDAO resolves the directory for this index's scope.
            IndexFileDAO index2 = new IndexFileDAO(this.luceneWriterLock);
            index2.cloudProvidersStorageConnection = this.cloudProvidersStorageConnection;
            index2.indexScope = this.indexScope;
            index2.name = this.name;
            index2.locationPath = this.locationPath;

            Directory luceneDirectory = new IndexDirectoryDAO(index2).GetLuceneDirectory();

            // No luceneWriterLock is taken here. A caller that must keep one writer per index has
            // to hold that lock while it uses the returned writer.
            switch (this.indexScope)
            {
                case Index.IndexScope.WINDOWS_AZURE_CLOUD:
                    IndexFileDAO.CreateIndexWriterUpdateAzure(ref indexWriter, luceneDirectory);
                    break;
                default:
                    IndexFileDAO.CreateIndexWriterUpdate(ref indexWriter, null, luceneDirectory);
                    break;
            }

            return indexWriter;
        }

        public IndexWriter CreateIndexWrite(Directory indexDir)
        {
            IndexWriter indexWriter = null;
            // Same scope choice as the parameterless overload, but for a directory the caller has
            // already opened.
            switch (this.indexScope)
            {
                case Index.IndexScope.WINDOWS_AZURE_CLOUD:
                    IndexFileDAO.CreateIndexWriterUpdateAzure(ref indexWriter, indexDir);
                    break;
                default:
                    IndexFileDAO.CreateIndexWriterUpdate(ref indexWriter, null, indexDir);
                    break;
            }

            return indexWriter;
        }

        public static void CreateIndexWriterUpdateAzure(ref IndexWriter writer, Directory indexDir)
        {
            // The cloud writer creates a new index only when none exists yet and uses the
            // analyzer's default stop words. Only the first 10000 terms of each field are indexed,
            // so longer contents are cut off in the index.
            IndexFileDAOSequence indexDAOSeq = new IndexFileDAOSequence();
            indexDAOSeq.IndexWriterSequence(ref writer, indexDir,
                                                new StandardAnalyzer(Version.LUCENE_CURRENT),
                                                !IndexReader.IndexExists(indexDir),
                                                new IndexWriter.MaxFieldLength(10000));
        }

        public static bool CreateIndexWriterUpdate(ref IndexWriter writer, string indexPath, Directory directory = null)
        {
            // An empty stop-word list means StandardAnalyzer removes no stop words, so common
            // words stay searchable, unlike with the cloud writer.
            StreamReader stopWordsFile = Utils.GenerateStreamFromString("");


            // A supplied directory takes precedence; indexPath is opened only when directory is
            // null.
            if (directory == null && indexPath != null) directory = FSDirectory.Open(indexPath);
            try
            {
                // Appends when an index already exists and creates one otherwise, and field length
                // is unlimited in both cases.
                if (IndexReader.IndexExists(directory))
                {
                    IndexFileDAOSequence indexDAOSeq = new IndexFileDAOSequence();
                    indexDAOSeq.IndexWriterSequence(ref writer, directory,
                                                        new StandardAnalyzer(Version.LUCENE_CURRENT, stopWordsFile),
                                                        false, IndexWriter.MaxFieldLength.UNLIMITED);
                }
                else
                {
                    IndexFileDAOSequence indexDAOSeq = new IndexFileDAOSequence();
                    indexDAOSeq.IndexWriterSequence(ref writer, directory,
                                                        new StandardAnalyzer(Version.LUCENE_CURRENT, stopWordsFile),
                                                        true, IndexWriter.MaxFieldLength.UNLIMITED);
                }
            }
            catch (Exception exe)
            {
                // The failure is logged under Indexer.CreateIndexWriterUpdate and then rethrown.
                Logger.Write(new LogEntry(exe.Message, "Exception", 1, 1, TraceEventType.Error, "Indexer.CreateIndexWriterUpdate"));
                throw exe;
            }
            return true;
        }
        #endregion

        #region Delete Method
        /// <summary>
        /// Elimina un registro del indice 
        /// </summary>
        public void DeleteIndex(string indexPath)
        {
            // Delegates to IndexDAO with the given path. This instance's locationPath and name
            // play no part.
            IndexDAO index = new IndexDAO();
            index.DeleteIndex(indexPath);
        }

        public bool DeleteFile(string keyword, bool deleleFile, bool useReaderDeleteMethod = false)
        {
            //by default search in contents
            string term = "contents";
            // Searches the contents field unless the keyword itself names a field in the form
            // field:value.
            return DeleteFile(keyword, deleleFile, term, useReaderDeleteMethod);
        }

        public bool DeleteFile(string keyword, bool deleleFile, string term, bool useReaderDeleteMethod = false)
        {
            string indexPath = System.IO.Path.Combine(locationPath, name);
            bool sucsesfull = false;
            try
            {
                // The search runs before anything is deleted, so the stored relative path is known
                // before its index entry disappears.
                string oldFile = GetFilePath(keyword);
                // When the file is to be deleted and nothing matched, the method throws and
                // nothing changes. With deleleFile false it carries on even when nothing was
                // found.
                if (deleleFile)
                    if (oldFile.Length == 0) throw new IndexFileDAOException("No se encontró archivo a eliminar");
                bool removed = false;
                // The Lucene directory is disposed when this block ends, on every path through it.
                using (Directory luceneDirectory = new IndexDirectoryDAO(this).GetLuceneDirectory())
                {
                    // A keyword of the form field:value overrides the field after quotes are
                    // removed, so "path:idx\docs\C\a.xml" targets path with value
                    // idx\docs\C\a.xml. Text after a second colon is dropped, so a:b:c gives field
                    // a and value b.
                    if (keyword.Split(':').Length > 1)
                    {
                        string cadena = keyword.Replace("\"", "").Trim();
                        term = cadena.Split(':')[0];
                        keyword = cadena.Split(':')[1];
                    }
                    // The reader branch deletes documents whose exact, unanalysed term equals the
                    // keyword. It sets removed only when at least one was deleted, and it does not
                    // take luceneWriterLock.
                    if (useReaderDeleteMethod)
                    {
                        using (IndexReader reader = IndexReader.Open(luceneDirectory, false))
                        {
                            Term indexTerm = new Term(term, keyword);
                            if (reader.DeleteDocuments(indexTerm) > 0) removed = true;
                            reader.Commit();
                            reader.Dispose();
                        }
                    }
                    else
                    {
                        // The writer branch parses the keyword with the field's query parser,
                        // deletes every match and sets removed true whether or not anything
                        // matched.
                        if (luceneDirectory != null)
                        {
                            using (luceneWriterLock.AcquireLock(this.name))
                            {
                                IndexWriter writer = null;
                                IndexFileDAOSequence indexDAOSeq = new IndexFileDAOSequence();
                                // Opened in append mode with the default stop words, so the
                                // existing index is kept.
                                indexDAOSeq.IndexWriterSequence(ref writer, luceneDirectory,
                                                    new StandardAnalyzer(Version.LUCENE_CURRENT),
                                                    false, IndexWriter.MaxFieldLength.UNLIMITED);

                                using (writer)
                                {

                                    QueryParser parser = IndexSearchDAO.BuildQueryParser(term);
                                    Query query = parser.Parse(keyword);
                                    writer.DeleteDocuments(query);
                                    writer.Commit();
                                    writer.Dispose();
                                    removed = true;
                                }
                            }
                        }
                    }
                }


                // Only local indexes have a physical copy to remove; for the cloud scope the file
                // is left in place and the removed index entry counts as success.
                if ((deleleFile) & removed)
                    switch (indexScope)
                    {
                        case IndexScope.WINDOWS_AZURE_CLOUD:
                            sucsesfull = true;
                            break;
                        default:
                            // oldFile is relative to locationPath, so it is joined back into a
                            // full path. File.Delete does not throw when the file is already gone.
                            string path = System.IO.Path.Combine(locationPath, oldFile);
                            File.Delete(path);
                            sucsesfull = true;

                            break;
                    }

            }
            catch (Exception exe)
            {
                // Any failure is rethrown, so a false return only comes from a normal run. With
                // deleleFile false the method always returns false, even after index entries were
                // removed.
                sucsesfull = false;
                throw exe;
            }
            return sucsesfull;
        }
        private string GetFilePath(string keyword)
        {
            string ret = string.Empty;
            // Searches with this DAO's scope and storage connection so it queries the same index
            // that the delete works on.
            IndexSearchDAO searchDAO = new IndexSearchDAO(this.locationPath,this.name);
            searchDAO.indexScope = this.indexScope;
            searchDAO.cloudProvidersStorageConnection = this.cloudProvidersStorageConnection;
            QueryViewerRows viewerRows = searchDAO.Search(keyword);
            // When there are several hits the last path is kept. With no hits the result is an
            // empty string, which DeleteFile treats as not found.
            foreach (string path in viewerRows.rows)
            {
                ret = path;
            }

            return ret;

        }
        #endregion

        #region Update Method

        /// <summary>
        /// actualiza los los archivos
        /// </summary>
        /// <param name="keyword"></param>
        /// <param name="fileName"></param>
        /// <param name="streamFileBase64"></param>
        public bool UpdateFile(string keyword, string fileName, string streamFileBase64)
        {
            bool retValue = false;
            // An empty or whitespace keyword throws before anything changes.
            if (keyword.Trim().Length > 0)
            {
                //borro indice y archivo
                if (DeleteFile(keyword, true,false))
                {
                    // IndexFile returns MaxDoc for the whole index, so a positive value means the
                    // index is not empty rather than proving this file was added. A zero is logged
                    // because the old entry and its file are already gone.
                    if(IndexFile(fileName, streamFileBase64) > 0)
                    {
                        return true;
                    }
                    else
                    {
                        //dejar log para que no se pierda
                        Logger.Write(new LogEntry("Es posible que se cree una incosistencia", "Exception", 1, 1, TraceEventType.Error, "Indexer"));
                    }
                }
            }
            else
            {
                // Raised only for a blank keyword. Failures inside DeleteFile and IndexFile
                // surface as their own exceptions.
                throw new Exception("Not keyword to delete");
            }
            // retValue is never set true; success returns directly from inside the branch above.
            return retValue;
        }
        #endregion

        #region  Other methods : UTILITY - TEST
        /// <summary>
        /// Desbloquea el index directorio
        /// </summary>
        /// <param name="indexPath"></param>
        public void UnLocked(string indexPath)
        {
            // The indexPath argument is not used; the folder is always locationPath\name.
            string fullPath = System.IO.Path.Combine(locationPath, name);
            DirectoryInfo indexDir = new DirectoryInfo(fullPath);
            Directory luceneDirectory = FSDirectory.Open(indexDir, _LockFactory);
            if (IndexWriter.IsLocked(luceneDirectory))
            {
                // Forcibly releases the write lock. While a writer is still open on this index,
                // two writers could then change it at once.
                IndexWriter.Unlock(luceneDirectory);

            }
        }

        public void Locked(string indexPath)
        {
            string fullPath = System.IO.Path.Combine(locationPath, name);
            DirectoryInfo indexDir = new DirectoryInfo(fullPath);
            Directory luceneDirectory = FSDirectory.Open(indexDir, _LockFactory);
            // Takes the write lock and keeps it, so writers cannot open on this index until
            // UnLocked runs. Obtain returns false without waiting when the lock is already held.
            luceneDirectory.MakeLock(IndexWriter.WRITE_LOCK_NAME).Obtain();
        }

        /// <summary>
        /// Verifica si esta bloqueado
        /// </summary>
        /// <param name="indexPath"></param>
        /// <returns></returns>
        public bool IsLocked(string indexPath)
        {
            string fullPath = System.IO.Path.Combine(locationPath, name);
            DirectoryInfo indexDir = new DirectoryInfo(fullPath);
            Directory luceneDirectory = FSDirectory.Open(indexDir, _LockFactory);
            // Reports whether the write.lock file is present, using the same lock factory as the
            // writers opened in this class.
            return IndexWriter.IsLocked(luceneDirectory);
        }

        public static void WriteField(IndexWriter writer, String field, String body, StringLock luceneWriterLock, string name)
        {
            try
            {
                // The name lock covers only the AddDocument call. Nothing is committed here, so
                // the caller commits the writer.
                using (luceneWriterLock.AcquireLock(name))
                { 
                Document doc = new Document();
                // Adds a one-field document, stored and untokenised.
                doc.Add(new Field(field, body, Field.Store.YES, Field.Index.NOT_ANALYZED) { OmitTermFreqAndPositions = OMIT_TERM_FREQ_AND_POSITIONS });
                writer.AddDocument(doc);
                }
            }
            catch (Exception exe)
            {

                throw exe;
            }
        }


        public static void WriteFields(IndexWriter writer, List<IndexTerm> terms, StringLock luceneWriterLock, string name)
        {
            try
            {
                using (luceneWriterLock.AcquireLock(name))
                {
                    // All terms go into one document, each stored and untokenised. Two terms with
                    // the same name become two values of one multi-valued field.
                    Document doc = new Document();
                    foreach (IndexTerm term in terms)
                    {
                        doc.Add(new Field(term.Name, term.Value, Field.Store.YES, Field.Index.NOT_ANALYZED) { OmitTermFreqAndPositions = OMIT_TERM_FREQ_AND_POSITIONS, OmitNorms = OMIT_NORMS });
                    }
                    writer.AddDocument(doc);
                }
            }
            catch (Exception exe)
            {

                throw exe;
            }
        }

        public double IndexFilesReindex(List<string> filesInfo)
        {
            //este es el directorio para almacenar los archivos xml con metadatos
            string directory = System.IO.Path.Combine(locationPath, name, DOCUMENTS_DIRECTORY_NAME);
            FolderStructure folderStructure = new FolderStructure(directory);
            //esta lista guarda las direcciones donde se guardaron los archivos, necesaria para realizar la referencia del archivo en el indice
            List<FileIndexInfo> fileIndexInfos = new List<FileIndexInfo>();

            //guardo los archivos fisicamente
            foreach (string fileInfo in filesInfo)
            {
                // Entries are paths relative to locationPath. Each file is read from there and
                // indexed under the same relative string, without being copied or moved.
                string fileXml = System.IO.Path.Combine(locationPath, fileInfo);
                string fileBody = "";
                using (StreamReader streamReader = new StreamReader(fileXml, Encoding.UTF8))
                {
                    fileBody = streamReader.ReadToEnd();
                    streamReader.Close();
                }

                fileIndexInfos.Add(new FileIndexInfo(fileInfo, fileBody));
            }

            //indexo los archivos
            string indexFolder = System.IO.Path.Combine(locationPath, name);
            DirectoryInfo indexDir = new DirectoryInfo(indexFolder);
            Directory luceneDirectory = FSDirectory.Open(indexDir, _LockFactory);
            // Appends to the existing index, so entries already present for the same paths are not
            // removed first.
            return _indexFile(luceneDirectory, fileIndexInfos);
        }

        public List<string> GetIndexTerms()
        {
            List<string> terms = new List<string>();

            // A read-only reader, disposed once the names are collected.
            IndexReader indexReader = IndexReader.Open(new IndexDirectoryDAO(this).GetLuceneDirectory(), true);

            // The result is field names, not values: every field in any segment, including path,
            // contents and the _sort copies.
            var fieldNames = indexReader.GetFieldNames(IndexReader.FieldOption.ALL);
            foreach (string fieldName in fieldNames)
            {
                terms.Add(fieldName);
            }
            indexReader.Dispose();

            return terms;

        }


        public List<string> GetIndexTermsValues(string field)
        {
            List<string> terms = new List<string>();

            IndexReader indexReader = IndexReader.Open(new IndexDirectoryDAO(this).GetLuceneDirectory(), true);
            Term searchThisField = new Term(field);
            // Terms(field) starts on the first term of that field and does not stop at its end,
            // so the loop reads that first term before any Next() and stops at the next field.
            TermEnum termEnum = indexReader.Terms(searchThisField);
            // found is compared before it is incremented, so the loop stops after adding the 202nd
            // term. Terms come in index order, so this yields the first 202 values in sorted
            // order.
            int found = 0;
            for (Term term = termEnum.Term; term != null && term.Field == field; term = termEnum.Next() ? termEnum.Term : null)
            {
                // These are indexed terms. For analyzed fields they are lower-cased tokens, and
                // for FLOAT fields they are Lucene's encoded numeric terms rather than readable
                // numbers.
                string val = term.Text;
                //optimize info
                terms.Add(val);
                //just in case limit the values to return 
                if (found++ > 200)
                {
                    break;
                }
            }
            indexReader.Dispose();

            return terms;

        }

        public bool Optimize()
        {
            // IndexDirectoryDAO resolves the directory according to this DAO's indexScope.
            Directory indexDir = new IndexDirectoryDAO(this).GetLuceneDirectory();

            try
            {
                using (luceneWriterLock.AcquireLock(this.name))
                using (IndexWriter writer = this.CreateIndexWrite(indexDir))
                {
                    // Merges all segments into one and purges deleted documents, which can take a
                    // long time and needs free disk space while it runs.
                    writer.Optimize();
                    writer.Commit();
                    writer.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported as false instead of an exception; the using blocks still
                // release the writer and the lock.
                return false;
            }
            return true;


        }

        /// <summary>
        /// obtiene termino del cacho de query
        /// </summary>
        /// <param name="term"></param>
        /// <param name="keyword"></param>
        private static void GetStringTerm(ref string term, ref string keyword)
        {
            string cadena = keyword.Replace("\"", "").Trim();
            term = cadena.Split(':')[0];
            keyword = cadena.Split(':')[1];
        }

        public bool IsIndexExists()
        {
            FSDirectory dir = null;

            // When a transactional writer is held, its directory is checked; otherwise
            // locationPath\name is opened on disk, whatever the scope.
            if (hasTransactionalWriter()) 
                dir = (FSDirectory)transactionalWriter.Directory;
            else 
                dir = FSDirectory.Open(System.IO.Path.Combine(locationPath, name));

            return IndexReader.IndexExists(dir);
            
        }

        public double IndexFilesReindexOptimized(List<string> filesInfo)
        {
            //este es el directorio para almacenar los archivos xml con metadatos
            string directory = System.IO.Path.Combine(locationPath, name, DOCUMENTS_DIRECTORY_NAME);
            FolderStructure folderStructure = new FolderStructure(directory);
            //esta lista guarda las direcciones donde se guardaron los archivos, necesaria para realizar la referencia del archivo en el indice
            List<FileIndexInfo> fileIndexInfos = new List<FileIndexInfo>();

            //guardo los archivos fisicamente
            Parallel.ForEach(filesInfo, (fileInfo) =>
            {
                // Files are read in parallel, and the list is locked because List<T> does not
                // support concurrent Add.
                string fileXml = System.IO.Path.Combine(locationPath, fileInfo);
                string fileBody = "";
                using (StreamReader streamReader = new StreamReader(fileXml, Encoding.UTF8))
                {
                    fileBody = streamReader.ReadToEnd();
                    streamReader.Close();
                }

                // Items are added in the order the reads finish, not in input order, so document
                // ids follow that order.
                lock (fileIndexInfos)
                {
                    fileIndexInfos.Add(new FileIndexInfo(fileInfo, fileBody));
                }
            });

            //indexo los archivos
            string indexFolder = System.IO.Path.Combine(locationPath, name);
            DirectoryInfo indexDir = new DirectoryInfo(indexFolder);
            Directory luceneDirectory = FSDirectory.Open(indexDir, _LockFactory);
            // The reindex writer creates a fresh index in the local scope, so after commit the
            // index holds exactly these files.
            return _indexFileReindex(luceneDirectory, fileIndexInfos);
        }

        public double IndexFilesReindexOptimized2(List<string> files)
        {
            int cant = 0;
            int cont = 0;
            int cantotal = 0;
            int cont2 = 0;

            string dictionaryKey = "";
            bool transaccional = true;
            string endmessage = "|Indexación|INDEXACION|";
            IndexWriter writer = null;
            try
            {
                IndexDiccionary.canProcessIndexException(name, 1);
                string indexFolder = System.IO.Path.Combine(locationPath, name);
                DirectoryInfo indexDir = new DirectoryInfo(indexFolder);
                // A local FSDirectory at locationPath\name opened with the shared lock factory.
                Directory luceneDirectory = FSDirectory.Open(indexDir, _LockFactory);
                using (luceneWriterLock.AcquireLock(this.name))
                {

                    // transaccional is true, so in the local scope the committed result replaces
                    // the whole index with these files.
                    writer = CreateIndexWriteTransac(luceneDirectory, transaccional);
                    // The folder name of the index directory is the key under which progress
                    // records are posted.
                    dictionaryKey = ((FSDirectory)luceneDirectory).Directory.Name;

                    string path = locationPath;
                    writer.SetMergePolicy(new LogDocMergePolicy(writer));
                    writer.MergeFactor = WRITER_MERGE_FACTOR;
                    cantotal = files.Count;
                    cont = 0;
                    foreach (string file in files)
                    {
                        cont++;
                        string fileXml = file;
                        string fileBody = "";
                        using (StreamReader streamReader = new StreamReader(fileXml, Encoding.UTF8))
                        {
                            fileBody = streamReader.ReadToEnd();
                            streamReader.Close();
                        }

                        //esto es para borigar el saco inteligente

                        int plusOne = path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) ? 0 : 1;
                        // Files are absolute paths under locationPath. The prefix plus one
                        // separator, when locationPath has no trailing one, is cut off. Example:
                        // with locationPath C:\data, C:\data\idx\docs\A\a.xml becomes
                        // idx\docs\A\a.xml. A file shorter than the prefix makes Substring throw.
                        string shortPath = file.Substring(path.Length + plusOne, file.Length - path.Length - plusOne);


                       
                        _writerAddDocument(writer, shortPath, fileBody);

                        // Every third file posts "total|done|percent" followed by endmessage, with
                        // integer percent. For 10 files, file 3 gives 3*100/10 = 30, so the record
                        // is 10|3|30.
                        if (cont % 3 == 0)
                        {
                            cont2 = (cont * 100) / cantotal;
                            IndexDiccionary.setValueDictionaryRegIndex(dictionaryKey, cantotal.ToString() + "|" + cont.ToString() + "|" + cont2.ToString() + endmessage);
                        }

                    }

                    // After the commit the final record reports 100 percent. The thread then
                    // pauses half a second while still holding the index lock.
                    writer.Commit();
                    cant = writer.MaxDoc();
                    writer.Dispose();
                    IndexDiccionary.setValueDictionaryRegIndex(dictionaryKey, cantotal.ToString() + "|" + cont.ToString() + "|100" + endmessage);
                    Thread.Sleep(500);

                }
            }
            catch (Exception exe)
            {
                //rollback transacc
                if (writer != null)
                {
                    // Rollback discards the recreated index, so the last committed index survives
                    // the failure.
                    writer.Rollback();
                    writer.Dispose();
                }
                // Pipe, colon and semicolon in the message become space, dot and comma so it
                // cannot split the pipe-separated record. Example: "a|b: c" becomes "a b. c",
                // posted after two empty fields.
                string explanation = exe.Message;
                explanation = explanation.Replace('|', ' ');
                explanation = explanation.Replace(':', '.');
                explanation = explanation.Replace(';', ',');
                IndexDiccionary.setValueDictionaryRegIndex(dictionaryKey, cantotal.ToString() + "|" + cont.ToString() + "|" + cont2.ToString() + "||" + "|" + explanation);
                Thread.Sleep(500);
                throw exe;
            }
            return cant;
        }

        public IndexWriter CreateIndexWriteTransac(Directory indexDir, bool rewriteindex)
        {
            IndexWriter indexWriter = null;

            // In the cloud scope rewriteindex is ignored and a new index is created only when none
            // exists.
            switch (this.indexScope)
            {
                case Index.IndexScope.WINDOWS_AZURE_CLOUD:
                    IndexFileDAO.CreateIndexWriterUpdateAzure(ref indexWriter, indexDir);
                    break;

                default:
                    IndexFileDAO.CreateIndexWriterUpdateTransac(ref indexWriter, null, rewriteindex, indexDir);
                    break;
            }

            return indexWriter;
        }

        public static bool CreateIndexWriterUpdateTransac(ref IndexWriter writer, string indexPath, bool rewriteindex, Directory directory = null)
        {
            StreamReader stopWordsFile = Utils.GenerateStreamFromString("");

            if (directory == null && indexPath != null) directory = FSDirectory.Open(indexPath);
            try
            {
                // rewriteindex is passed straight through as Lucene's create flag: true starts an
                // empty index in the directory, false appends to the existing one.
                IndexFileDAOSequence indexDAOSeq = new IndexFileDAOSequence();
                indexDAOSeq.IndexWriterSequence(ref writer, directory,
                                                   new StandardAnalyzer(Version.LUCENE_CURRENT, stopWordsFile),
                                                   rewriteindex, IndexWriter.MaxFieldLength.UNLIMITED);
            }
            catch (Exception exe)
            {
                // Logged under the same source name as CreateIndexWriterUpdate and then rethrown.
                Logger.Write(new LogEntry(exe.Message, "Exception", 1, 1, TraceEventType.Error, "Indexer.CreateIndexWriterUpdate"));
                throw exe;
            }
            return true;
        }
        #endregion
        #region Fields
        /// <summary>
        /// The name of the subfolder under each index folder where the XML copies are kept.
        /// </summary>
        private string DOCUMENTS_DIRECTORY_NAME = "docs";
        /// <summary>
        /// One lock factory shared by every FSDirectory that this class opens with it, so their
        /// write.lock checks agree.
        /// </summary>
        private static readonly SimpleFSLockFactory _LockFactory = new SimpleFSLockFactory();
        //contador toatl de archivos
        private static int nextDirectory = -1;
        //obejo para obtener el lock para ratear el nextDirectory
        private static object thisLock = new Object();
        /// <summary>
        /// Suffix of the untokenised sort copy, so field city gets city_sort. Changing it after
        /// documents exist leaves older documents with the old name.
        /// </summary>
        public static string FORCESORTABLE_POSTFIX = "_sort";
        /// <summary>
        /// The maximum length of a sort copy. Because this is public and static, changing it
        /// affects every document added afterwards in the process.
        /// </summary>
        public static int MAX_SORTABLE_FIELD = 10;
        /// <summary>
        /// Applied to the path, contents, filter and written fields alike, so phrase and proximity
        /// queries cannot work on them.
        /// </summary>
        public static bool OMIT_TERM_FREQ_AND_POSITIONS = true;
        public static bool OMIT_NORMS = true;
        /// <summary>
        /// The merge factor set on every writer that this class configures before adding documents.
        /// </summary>
        public static int WRITER_MERGE_FACTOR = 5;
        #endregion




    }
}
