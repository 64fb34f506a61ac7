/*
 * Creates and deletes index folders on disk. Create checks the guid and lays out either the docs
 * folder structure or a bare guid folder under locationPath. It then opens and closes a Lucene
 * writer there so an empty index exists, and finally records metadata with the indexer version.
 * DeleteIndex detaches the path from the searcher list before removing its files and folder. The
 * metadata DAO that Create builds gets this object's lock, storage connection and scope.
 */
using Indexer.Implement.Index.Persistence;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Microsoft.WindowsAzure.Storage;
using System;
using DalrirenLog;
using System.IO;
using System.Threading.Tasks;
using Lucene.Net.Store;
using System.ServiceModel;
using Lucene.Net.Store.Azure;

namespace Indexer.Implement.Index
{
    public class IndexDAO : Index
    {
        private static readonly SimpleFSLockFactory _LockFactory = new SimpleFSLockFactory();
        /// <summary>
        /// These three fields are declared again, so they hide the Index fields of the same names;
        /// the constructors and Create use these copies, while code reading through an Index
        /// reference sees the base fields.
        /// </summary>
        private StringLock luceneWriterLock;
        public string cloudProvidersStorageConnection;
        public IndexScope indexScope = IndexScope.UNDEFINED;

        private string DOCUMENTS_DIRECTORY_NAME = "docs";
        private string INDEXER_VERSION = "1.0.3.0";
        public IndexDAO()
        { }

        public IndexDAO (StringLock luceneWriterLock, string indexLocationPath)
        {
            this.luceneWriterLock = luceneWriterLock;
            this.locationPath = indexLocationPath;
        }

        public IndexDAO (Index index)
        {
            this.luceneWriterLock = index.luceneWriterLock;
            this.locationPath = index.locationPath;
            this.name = index.name;
        }

        public void DeleteIndex (string indexLocationPath)
        {           
            try
            {
                var di = new DirectoryInfo(indexLocationPath);
                // The searcher is dropped from IndexSearchDAO's list before any file goes, so no
                // searcher kept there still refers to the folder being removed.
                IndexSearchDAO.RemoveSearcherFromList(indexLocationPath);
                Parallel.ForEach(di.GetFiles(), (file) =>
                {
                    file.Delete();
                });
                
                // The recursive delete removes subfolders and whatever is left after the top-level
                // files were deleted in parallel; a missing folder makes GetFiles throw, and the
                // exception is rethrown.
                di.Delete(true);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Cria o diretório do corpora (produzindo o IndexWriter na pasta do indice)
        /// </summary>
        /// <exception cref="Exception">Lança exceção caso o guid seja nulo ou vazio, ou ainda caso ocorra erro na criação dos diretorios</exception>
        public void Create ( string guid, bool createFolderStructure = true )
        {
            try
            {
                // A null or empty guid fails before any folder is touched.
                if ( guid == null || guid.Length < 1 )
                {
                    throw new Exception( "Guid is not valid." );
                }

                // CREATE FOLDER STRUCTURE AND START THE INDEX
                if ( createFolderStructure == true )
                {
                    var completeDirectoryPathDocs = Path.Combine( this.locationPath, guid, DOCUMENTS_DIRECTORY_NAME );
                    FolderStructure folderStructure = new FolderStructure( completeDirectoryPathDocs );
                    CreateFolder( guid, folderStructure );
                }
                else
                {
                    var path = Path.Combine( this.locationPath, guid );
                    System.IO.Directory.CreateDirectory( path );
                }

                IndexMetadataDAO indexMetadataDAO = new IndexMetadataDAO(this.luceneWriterLock, this.locationPath);
                indexMetadataDAO.indexScope = this.indexScope;
                indexMetadataDAO.cloudProvidersStorageConnection = this.cloudProvidersStorageConnection;

                // CREATE AN EMPTY HEADER INDEX
                IndexWriter indexWriter = null;
                // The writer is assigned through ref; closing it right away leaves an empty Lucene
                // index in locationPath/guid, even when the docs structure was skipped.
                IndexFileDAO.CreateIndexWriterUpdate(ref indexWriter, System.IO.Path.Combine(this.locationPath, guid));
                indexWriter.Close();
                indexWriter.Dispose();


                // Put in the persistence file the new INDEX version
                if ( createFolderStructure == true )
                {
                    indexMetadataDAO.SetMetadataIndex( new IndexMetadata()
                    {
                        guid = guid,
                        version = this.INDEXER_VERSION,
                        timeStamp = DateTime.Now
                    } );
                }
            }
            catch ( Exception e )
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the relative path guid/docs/&lt;lesser directory name&gt;; for guid "a1" and
        /// lesser name "0003" the result is a1/docs/0003, with the platform's separator.
        /// </summary>
        public string CreateFolder ( string guid, FolderStructure folderStructure )
        {
            // SHOW THE GUID FOLDER
            var globalDirectoryPath = Path.Combine( guid, DOCUMENTS_DIRECTORY_NAME );
            var lesserDirectoryName = folderStructure.GetLesserDirectoryName();

            var completeDirectoryPathDocs = Path.Combine( globalDirectoryPath, lesserDirectoryName, guid );

            return Path.Combine( globalDirectoryPath, lesserDirectoryName );
        }
    }
}
