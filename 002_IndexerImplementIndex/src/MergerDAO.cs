/*
 * Copies every file under one index folder into another folder below the same indexDirectory, then
 * has ReindexDAO.IndexFiles index the copied files into the destination index under
 * luceneWriterLock. Merge walks the source tree, and CopyIndexFiles maps each path to the
 * destination folder. Any exception is logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Lucene.Net.Index;
using Lucene.Net.Store;
using System.IO;
using Indexer.Implement.Index.etc;
using DalrirenLog;

namespace Indexer.Implement.Index
{
    public class MergerDAO : Indexer.Implement.Index.Index
    {
        public MergerDAO(StringLock luceneWriterLock, string indexDirectory)
        {
            this.luceneWriterLock = luceneWriterLock;
            this.indexDirectory = indexDirectory;
        }

        /// <summary>
        /// Returns a newly generated guid, but only after copying and indexing finish; this method
        /// does not store or pass on that guid. The logged count is the number of files found under
        /// the source folder.
        /// </summary>
        public string Merge(string indexSource, string indexDestination, bool includeMetadata)
        {
            try
            {
                DirectoryInfo sourceDirectory = new DirectoryInfo(
                    System.IO.Path.Combine(
                        indexDirectory, 
                        indexSource));

                List<string> sourceFiles = Utils.WalkDirectoryTree(sourceDirectory);
                Logger.Write("Merge adding " +
                    sourceFiles.Count + " documents to index destination " + indexDestination + ".");

                List<string> destinationFiles = CopyIndexFiles(
                    sourceFiles,
                    indexSource,
                    indexDestination);

                ReindexDAO.IndexFiles(
                    luceneWriterLock,
                    destinationFiles, 
                    indexDestination,
                    indexDirectory);
            }
            catch (Exception ex)
            {
                Logger.Write(new DalrirenLog.LogEntry(
                    "Merge:" + ex.Message,
                    "Exception",
                    1,
                    1,
                    DalrirenLog.TraceEventType.Error,
                    "Indexer",
                    null));
                throw ex;
            }

            Guid guid = Guid.NewGuid();
            return guid.ToString();
        }

        private List<string> CopyIndexFiles(
            List<string> sourceFiles, 
            string indexSource, 
            string indexDestination)
        {
            Logger.Write("Merge.CopyIndexFiles: " + sourceFiles.Count);

            List<string> destinationFiles = new List<string>();
            string sourceFolder = new DirectoryInfo(System.IO.Path.Combine(indexDirectory, indexSource)).FullName;
            string destinationFolder = new DirectoryInfo(System.IO.Path.Combine(indexDirectory, indexDestination)).FullName;

            foreach (var sourceFile in sourceFiles)
            {
                // Only the source index folder at the start of the path is replaced by the
                // destination's; the base folder and the file names stay as they are.
                string destinationFile = destinationFolder + sourceFile.Substring(sourceFolder.Length);
                Utils.SimpleFileCopy(sourceFile, destinationFile);
                destinationFiles.Add(destinationFile);
            }

            return destinationFiles;
        }
    }
}
