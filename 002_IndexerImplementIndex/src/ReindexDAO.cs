/*
 * Rebuilds one Lucene index folder while protecting its files and its ism.bak snapshot of
 * metadata, tags and security members. Do backs up the index files into tempIndex and ism.bak into
 * ISMBacktempIndex, then hands the folder's file list to IndexFileDAO. If that fails, the files
 * are restored from tempIndex. After success, the snapshot is replayed into the metadata, tag and
 * security DAOs and rewritten from them, with the ism.bak copy put back if that throws. The writer
 * lock and index directory held in fields are passed to every DAO this class creates, so all of
 * them work under the same lock.
 */
using Indexer.Implement.Index.etc;
using Indexer.Implement.Index.Persistence;
using Lucene.Net.Support;
using DalrirenLog;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Xml.Serialization;
using DSLCommon.Reindexer;

namespace Indexer.Implement.Index
{
    public class ReindexDAO
    {

        private string indexDirectory;
        private StringLock luceneWriterLock;
        /// <summary>
        /// Name of the snapshot file in each index folder; the copy and delete steps skip it so it
        /// stays in place while the other index files are swapped.
        /// </summary>
        private string ISM_FILE_NAME = "ism.bak";

        /// <summary>
        /// Stays UNDEFINED unless copied from another DAO; UpdateISMBack writes nothing when this
        /// is WINDOWS_AZURE_CLOUD.
        /// </summary>
        public Index.IndexScope indexScope = Index.IndexScope.UNDEFINED;
        public string cloudProvidersStorageConnection;


        /// <summary>
        /// Leaves the lock and directory null; Do assigns both, and UpdateISMBack needs them set
        /// first because Path.Combine rejects a null directory.
        /// </summary>
        public ReindexDAO() { }

        public ReindexDAO(StringLock luceneWriterLock, string indexDirectory)
        {
            this.luceneWriterLock = luceneWriterLock;
            this.indexDirectory = indexDirectory;
        }

        /// <summary>
        /// Copies lock, directory, scope and cloud connection, so this object works under the same
        /// writer lock and scope as the source DAO; the next two constructors do the same.
        /// </summary>
        public ReindexDAO(IndexMetadataDAO indexMetadaDAO)
        {
            this.luceneWriterLock = indexMetadaDAO.luceneWriterLock;
            this.indexDirectory = indexMetadaDAO.indexDirectory;
            this.indexScope = indexMetadaDAO.indexScope;
            this.cloudProvidersStorageConnection = indexMetadaDAO.cloudProvidersStorageConnection;
        }

        public ReindexDAO(IndexTagDAO indexTagDAO)
        {
            this.luceneWriterLock = indexTagDAO.luceneWriterLock;
            this.indexDirectory = indexTagDAO.indexDirectory;
            this.indexScope = indexTagDAO.indexScope;
            this.cloudProvidersStorageConnection = indexTagDAO.cloudProvidersStorageConnection;
        }

        public ReindexDAO(IndexSecurityDAO indexSecurityDAO)
        {
            this.luceneWriterLock = indexSecurityDAO.luceneWriterLock;
            this.indexDirectory = indexSecurityDAO.indexDirectory;
            this.indexScope = indexSecurityDAO.indexScope;
            this.cloudProvidersStorageConnection = indexSecurityDAO.cloudProvidersStorageConnection;
        }

        /// <summary>
        /// Uses the indexDirectory argument, not the field. For example, a 512-byte file with
        /// method "X" gives "The length of ism.bak file is 512 bytes. Method: X".
        /// </summary>
        public string GetIsmBackFileStatusMessage(string indexDirectory, string index, string method)
        {
            long ismLenght = -1;
            string message = "";

            string filePath = System.IO.Path.Combine(indexDirectory, index, ISM_FILE_NAME);
            FileInfo ismFile = new FileInfo(filePath);
            if(ismFile.Exists)
            {
                ismLenght = ismFile.Length;
            }

            // The value -1 survives only when the file is absent, since FileInfo.Length is never
            // negative; an empty file reports "0 bytes".
            if (ismLenght == -1)
                message = "File ism.bak not found. Method: " + method;
            else if (ismLenght == 1)
                message = "The length of ism.bak file is 1 byte. Method: " + method;
            else
                message = "The length of ism.bak file is " + (ismLenght).ToString() + " bytes. Method: " + method;

            return message;
        }

        /// <summary>
        /// The order matters: the index files are backed up before reindexing and restored on
        /// failure, and ism.bak is replayed only after the index files are rebuilt. Success returns
        /// true; every failure surfaces as a rethrown exception.
        /// </summary>
        public bool Do(string index, string indexPath, StringLock luceneWriterLock)
        {
            this.luceneWriterLock = luceneWriterLock;
            this.indexDirectory = indexPath;

            // Clears any tempIndex left by an earlier run first, because File.Copy without
            // overwrite throws when the target file already exists.
            DeleteIndexFilesTemp(Path.Combine(indexPath, index));

            CopyIndexFilesTemp(Path.Combine(indexPath, index));
            // CopyISMBackTemp swallows its own errors, so a missing ism.bak does not stop the
            // reindex.
            CopyISMBackTemp(Path.Combine(indexPath, index));

            try
            {

                DirectoryInfo dirInfo = new DirectoryInfo(Path.Combine(indexPath, index));
                List<string> files = Utils.WalkDirectoryTree(dirInfo);

                var debugMessage = string.Join("\n", files.ToArray());
                Logger.Write(debugMessage);
                Logger.Write("Reindexing " + files.Count + " documents.");

                IndexFilesReindex2(luceneWriterLock, files, index, indexPath);
            }
            catch (Exception e)
            {

                // Puts the backed-up files back and removes tempIndex before the exception
                // propagates.
                RestoreIndexFilesTemp(Path.Combine(indexPath, index));
                throw e;
            }

            // The backup is only needed while reindexing can still fail, so it is dropped here.
            DeleteIndexFilesTemp(Path.Combine(indexPath, index));

            // The name comparison ignores case, so "IndexManagement" is treated as the management
            // index itself.
            if(index.ToLower() != "indexmanagement")
            {
                DSLCommon.Reindexer.IndexDiccionary.WaitForIndex("indexmanagement");
            }

            try
            {
                RestoreISMBack(indexPath, index);
            }
            catch (Exception e)
            {
                // Copies the timestamped backup back over ism.bak so the snapshot is the same as
                // before Do started.
                RestoreISMBackTemp(Path.Combine(indexPath, index));
                throw e;
            }

            return true;
        }


        public string getReindexStatus()
        {
            return DSLCommon.Reindexer.IndexDiccionary.getStatusDictionaryRegIndex();
        }

        /// <summary>
        /// Does nothing when ism.bak is absent. The variable local records progress: empty before
        /// metadata, "I" after metadata, "II" after tags, "III" after the refresh. The logged stage
        /// shows how far the replay got.
        /// </summary>
        private void RestoreISMBack(string indexPath, string index)
        {
            string local = "";
            try
            {
                string file = Path.Combine(indexPath, index, ISM_FILE_NAME);

                if (File.Exists(file))
                {
                    string text = File.ReadAllText(file);
                    Ism ism = text.Deserialize<Ism>();

                    if (ism.indexMetadata != null)
                    {
                        IndexMetadata indexMetadata = ism.indexMetadata;
                        IndexMetadataDAO indexMetadataDAO = new IndexMetadataDAO(this.luceneWriterLock, this.indexDirectory);
                        indexMetadataDAO.SetMetadataIndex(indexMetadata);
                    }

                    local = "I";

                    List<IndexTag> tagsList = ism.indexTag;
                    foreach (IndexTag tagElement in tagsList)
                    {
                        IndexTagDAO indexTagDAO = new IndexTagDAO(this.luceneWriterLock, this.indexDirectory);
                        // Each tag is stamped with the current index name before saving, so the
                        // snapshot's stored index name does not decide where it lands.
                        tagElement.index = index;

                        indexTagDAO.SetTagIndex(tagElement);
                    }

                    local = "II";

                    List<IndexSecurityMember> indexsSecurity = ism.securityIndexes;
                    foreach (IndexSecurityMember securityElement in indexsSecurity)
                    {
                        IndexSecurityDAO indexSecurityDAO = new IndexSecurityDAO(this.luceneWriterLock, this.indexDirectory);
                        indexSecurityDAO.WriteField(securityElement, index);
                    }

                    //Refresh ISM file
                    ReindexDAO reIndexDAO = new ReindexDAO(this.luceneWriterLock, this.indexDirectory);
                    // The new instance is built with the lock-and-directory constructor, so its
                    // scope is UNDEFINED and the file is rewritten whatever this instance's scope
                    // is.
                    reIndexDAO.UpdateISMBack(index);

                    local = "III";
                }

            }
            catch (Exception e)
            {
                Logger.Write(new LogEntry("RestoreISMBack:" + local + " " + e.Message, "Exception"));
                throw e;
            }

        }

        /// <summary>
        /// Copies only the top-level files of the index folder (Directory.GetFiles does not
        /// recurse), skipping ism.bak; Do clears tempIndex first because an existing target makes
        /// File.Copy throw.
        /// </summary>
        private void  CopyIndexFilesTemp(string sourceDir)
        {
            try
            {

                
                string tempFolder = Path.Combine(sourceDir, "tempIndex");
                if (!Directory.Exists(tempFolder))
                {
                    Directory.CreateDirectory(tempFolder);
                }

                string[] files = Directory.GetFiles(sourceDir, "*.*");
                foreach (string s in files)
                {
                    // Use static Path methods to extract only the file name from the path.
                    if (Path.GetFileName(s) != ISM_FILE_NAME)
                        File.Copy(s, Path.Combine(tempFolder, Path.GetFileName(s)));
                }
            }
            catch (Exception  e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Empties the folder before copying, so it holds at most the one newest copy. That copy
        /// carries a suffix of year, month, day, hour, minute, second and millisecond joined by
        /// underscores, not zero-padded.
        /// </summary>
        private void CopyISMBackTemp(string sourceDir)
        {
            try
            {
                //create folder
                string tempFolder = Path.Combine(sourceDir, "ISMBacktempIndex");
                if (!Directory.Exists(tempFolder))
                {
                    Directory.CreateDirectory(tempFolder);
                }

                //clear folder
                string[] files = Directory.GetFiles(tempFolder, "*.*");
                foreach (string s in files)
                {
                    File.Delete(Path.Combine(tempFolder, Path.GetFileName(s)));
                }

                //copy file
                DateTime timeNow = DateTime.Now;
                string chr = "";
                chr = "_" + timeNow.Year.ToString()
                        + "_" + timeNow.Month.ToString()
                        + "_" + timeNow.Day.ToString()
                        + "_" + timeNow.Hour.ToString()
                        + "_" + timeNow.Minute.ToString()
                        + "_" + timeNow.Second.ToString()
                        + "_" + timeNow.Millisecond.ToString();

                File.Copy(Path.Combine(sourceDir, ISM_FILE_NAME), Path.Combine(tempFolder, ISM_FILE_NAME) + chr);
            }
            catch (Exception)
            {
                //do nothing
            }
        }

        /// <summary>
        /// Removes the index files written since the backup, puts each backed-up file back in the
        /// index folder, then removes tempIndex.
        /// </summary>
        private void RestoreIndexFilesTemp(string sourceDir)
        {
            try
            {

                string tempFolder = Path.Combine(sourceDir, "tempIndex");
                // Removes every top-level file except ism.bak, so files that exist only after the
                // reindex do not stay beside the restored ones.
                DeleteIndexFiles(sourceDir);

                string[] files = Directory.GetFiles(tempFolder, "*.*");
                string fileTemp = "";
                foreach (string s in files)
                {
                    fileTemp = Path.Combine(sourceDir, Path.GetFileName(s));
                    // Deleting first is needed because File.Copy does not overwrite; deleting a
                    // missing file does not throw.
                    File.Delete(fileTemp);
                    File.Copy(s, fileTemp);
                    File.Delete(s);
                }
                Directory.Delete(tempFolder, true);
             }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Throws DirectoryNotFoundException if ISMBacktempIndex was never created.
        /// </summary>
        private void RestoreISMBackTemp(string sourceDir)
        {
            try
            {

                string tempFolder = Path.Combine(sourceDir, "ISMBacktempIndex");

                string[] files = Directory.GetFiles(tempFolder, "*.*");
                string fileTemp = "";
                foreach (string s in files)
                {
                    // GetFileNameWithoutExtension cuts at the last dot. For example,
                    // "ism.bak_9_5_7_42" has the extension ".bak_9_5_7_42", leaving "ism", so the
                    // target becomes "ism.bak" again.
                    fileTemp = Path.Combine(sourceDir, Path.GetFileNameWithoutExtension(s) + ".bak");
                    File.Delete(fileTemp);
                    File.Copy(s, fileTemp);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Does nothing when tempIndex does not exist.
        /// </summary>
        private void DeleteIndexFilesTemp(string sourceDir)
        {
            try
            {

                string tempFolder = Path.Combine(sourceDir, "tempIndex");
                if (Directory.Exists(tempFolder))
                {
                    string[] files = Directory.GetFiles(tempFolder, "*.*");
                    foreach (string s in files)
                    {
                        File.Delete(s);
                    }
                    Directory.Delete(tempFolder, true);
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void DeleteIndexFiles(string sourceDir)
        {
            try
            {

                string[] files = Directory.GetFiles(sourceDir, "*.*");

                foreach (string s in files)
                {
                    // Use static Path methods to extract only the file name from the path.
                    if (Path.GetFileName(s) != ISM_FILE_NAME)
                        File.Delete(s);
                }

            }
            catch (DirectoryNotFoundException e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Each path must be a full path under indexPath, because the first fp.Length characters
        /// plus one separator are cut off to make it relative. When the 1001st path arrives, the
        /// first 1000 are sent before it is added. The remainder goes in a final call, which is
        /// empty when files is empty.
        /// </summary>
        public static bool IndexFiles(StringLock luceneWriterLock, List<string> files, string index, string indexPath)
        {
            string fp = Path.GetFullPath(indexPath);
            bool result = false;

            DirectoryInfo dirInfo = new DirectoryInfo(fp);
            IndexFileDAO indexFileDAO = new IndexFileDAO(luceneWriterLock, fp, index);
            try
            {
                List<string> batch = new List<string>();
                int count = 0;

                foreach (string file in files)
                {
                    if (++count > 1000)
                    {
                        indexFileDAO.IndexFilesReindex(batch);
                        batch.Clear();
                        count = 0;
                    }

                    // The offset skips the separator only when fp lacks one. For example, fp
                    // "C:\idx" and file "C:\idx\a\b.txt" give "a\b.txt".
                    int offset = fp.EndsWith(Path.DirectorySeparatorChar.ToString()) ? 0 : 1;
                    batch.Add(file.Substring(fp.Length + offset, file.Length - fp.Length - offset));
                }
                indexFileDAO.IndexFilesReindex(batch);
                result = true;
            }
            catch (Exception e)
            {
                throw e;
            }

            return result;
        }

        /// <summary>
        /// Unlike IndexFiles and IndexFilesReindex, it hands the full paths to IndexFileDAO
        /// unchanged and in one call; Do uses this variant.
        /// </summary>
        public static bool IndexFilesReindex2(StringLock luceneWriterLock, List<string> files, string index, string indexPath)
        {
            string fp = Path.GetFullPath(indexPath);
            bool result = false;

            DirectoryInfo dirInfo = new DirectoryInfo(fp);
            IndexFileDAO indexFileDAO = new IndexFileDAO(luceneWriterLock, fp, index);
            try
            {
                indexFileDAO.IndexFilesReindexOptimized2(files);
                result = true;
            }
            catch (Exception e)
            {
                throw e;
            }

            return result;
        }


        /// <summary>
        /// Strips paths to relative form exactly as IndexFiles does. The list is flushed only if
        /// the counter passes 2147483640, so shorter lists go in one final
        /// IndexFilesReindexOptimized call.
        /// </summary>
        public static bool IndexFilesReindex(StringLock luceneWriterLock, List<string> files, string index, string indexPath)
        {
            string fp = Path.GetFullPath(indexPath);
            bool result = false;

            DirectoryInfo dirInfo = new DirectoryInfo(fp);
            IndexFileDAO indexFileDAO = new IndexFileDAO(luceneWriterLock, fp, index);
            try
            {
                List<string> lstFiles = new List<string>();
                int cnt = 0;

                foreach (string file in files)
                {
                    if (++cnt > 2147483640)
                    {
                        indexFileDAO.IndexFilesReindexOptimized(lstFiles);
                        lstFiles.Clear();
                        cnt = 0;
                    }

                    int begin;
                    // Parsing "0" or "1" gives the same separator offset that IndexFiles computes
                    // directly.
                    string charAt = fp.EndsWith(Path.DirectorySeparatorChar.ToString()) ? "0" : "1";
                    begin = int.Parse(charAt);

                    string filePath = file.Substring(fp.Length + begin, file.Length - fp.Length - begin);
                    lstFiles.Add(filePath);
                }
                indexFileDAO.IndexFilesReindexOptimized(lstFiles);
                result = true;
            }
            catch (Exception e)
            {
                throw e;
            }

            return result;
        }

        /// <summary>
        /// Rebuilds ism.bak from what the metadata, tag and security DAOs currently hold for the
        /// index. The WINDOWS_AZURE_CLOUD scope writes nothing.
        /// </summary>
        public void UpdateISMBack(string index)
        {

            try
            {

                switch (this.indexScope)
                {
                    case Index.IndexScope.WINDOWS_AZURE_CLOUD:
                        break;
                    default:
                        string file = Path.Combine(this.indexDirectory, index, ISM_FILE_NAME);

                        Ism ism = new Ism();

                        IndexMetadataDAO indexMetadaDAO = new IndexMetadataDAO(this.luceneWriterLock, this.indexDirectory);
                        ism.indexMetadata = indexMetadaDAO.GetMetadataIndex(index);

                        IndexTagDAO indexTagDAO = new IndexTagDAO(this.luceneWriterLock, this.indexDirectory);
                        ism.indexTag = indexTagDAO.GetTagsIndex(index);

                        IndexSecurityDAO indexSecurityDAO = new IndexSecurityDAO(this.luceneWriterLock, this.indexDirectory);
                        ism.securityIndexes = indexSecurityDAO.GetSecurityIndex(index);

                        // CreateText replaces the existing ism.bak only once every read above ran.
                        using (StreamWriter t = File.CreateText(file))
                        {
                            t.WriteLine(ism.Serialize<Ism>());
                            t.Close();
                        }
                        break;
                }

            }
            catch (Exception e)
            {
                // Logs with its own prefix, so a failure inside RestoreISMBack's refresh is logged
                // twice with different prefixes.
                Logger.Write(new LogEntry("UpdateISMBack:" + e.Message, "Exception"));
                throw e;
            }
        }


    }
}
