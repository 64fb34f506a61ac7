/*
 * Resolves the Lucene Directory an index is stored in: either an Azure blob-backed directory or a
 * local folder named after the index under locationPath. GetLuceneDirectory chooses by indexScope,
 * which stays UNDEFINED unless a caller sets it after construction, and it uses SearchIndexPath to
 * confirm the local folder exists.
 */
using Lucene.Net.Store;
using Lucene.Net.Store.Azure;
using Microsoft.WindowsAzure.Storage;
using System;
using System.IO;
using Lucene.Net.Index;
using DalrirenLog;

namespace Indexer.Implement.Index
{
    class IndexDirectoryDAO : Index
    {
        public IndexDirectoryDAO (Index index)
        {
            this.luceneWriterLock = index.luceneWriterLock;
            this.locationPath = index.locationPath;
            this.name = index.name;
        }

        public IndexDirectoryDAO (StringLock luceneWriterLock, string indexName, string indexLocationPath)
        {
            this.luceneWriterLock = luceneWriterLock;
            this.locationPath = indexLocationPath;
            this.name = indexName;
        }


        public Lucene.Net.Store.Directory GetLuceneDirectory ()
        {
            Lucene.Net.Store.Directory directory = null;
            switch ( this.indexScope )
            {
                #region If Azure Directory
                case Index.IndexScope.WINDOWS_AZURE_CLOUD:
                    // The connection string must be set before this call; Parse throws on a null
                    // or malformed one.
                    CloudStorageAccount storageAccount = CloudStorageAccount.Parse( this.cloudProvidersStorageConnection );
                    directory = new AzureDirectory( storageAccount, this.name );
                    break;
                #endregion
                #region If Local Directory
                // LOCAL, AMAZON and UNDEFINED all land here and read from the local file system.
                default:
                    DirectoryInfo indexLocalDirectory = SearchIndexPath();
                    var fullpath = Path.Combine(this.locationPath, this.name);
                    // Because of the short-circuit, IndexExists runs only when the folder exists;
                    // a folder without a Lucene index also takes the else branch.
                    if ( indexLocalDirectory != null && IndexReader.IndexExists(Lucene.Net.Store.FSDirectory.Open(fullpath)) )
                    {
                        directory = Lucene.Net.Store.FSDirectory.Open( indexLocalDirectory );
                    }else
                    {
                        // Nothing is thrown here: the failure is only logged and null is returned,
                        // so callers must check the result.
                        var logError = new DalrirenLog.LogEntry(("Error: Index not Exists " + fullpath), "Exception", 1, 1, DalrirenLog.TraceEventType.Critical, "Indexer.GetLuceneDirectory", null);
                        DalrirenLog.Logger.Write( logError );
                    }

                    break;
                #endregion
            }
                       

            return directory;
        }


        public DirectoryInfo SearchIndexPath ()
        {
            string indexFolder = Path.Combine( this.locationPath, this.name );

            DirectoryInfo localIndexDirectory = new DirectoryInfo( indexFolder );

            // Returns null when locationPath/name is missing; for example, locationPath "C:\idx"
            // and name "abc" check C:\idx\abc.
            if ( !System.IO.Directory.Exists( indexFolder ) )
                return null;
            return localIndexDirectory;
        }
    }
}
