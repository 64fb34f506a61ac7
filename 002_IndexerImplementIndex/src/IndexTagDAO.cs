/*
 * Stores and reads tag records in the tag field of a named Lucene index under indexDirectory.
 * GetTagsIndex searches that field and deserializes each row into an IndexTag. SetTagIndex first
 * deletes any stored tag with the same guid and then writes the serialized tag; DelTagIndex only
 * deletes. Each helper object gets this instance's cloudProvidersStorageConnection and indexScope
 * as they stand at call time, and each write or delete ends with a ReindexDAO UpdateISMBack call
 * on the index name.
 */
using System;
using System.Collections.Generic;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Search;
using Lucene.Net.Store;
using DalrirenEntities.Indexer;
using Newtonsoft.Json;
using System.IO;

namespace Indexer.Implement.Index
{
    public class IndexTagDAO : Indexer.Implement.Index.Index
    {
        private string TAG = "tag";

        public IndexTagDAO(StringLock luceneWriterLock, string indexDirectory)
        {
            this.luceneWriterLock = luceneWriterLock;
            this.indexDirectory = indexDirectory;
        }

        public List<IndexTag> GetTagsIndex(string index)
        {
            List<IndexTag> tags = new List<IndexTag>();

            IndexSearchDAO indexSearch = new IndexSearchDAO(indexDirectory, index);
            indexSearch.cloudProvidersStorageConnection = cloudProvidersStorageConnection;
            indexSearch.indexScope = indexScope;

            // The search string is tag:<* with its quote marks included; TAG is also passed to
            // Search, and the rows that come back are deserialized in order.
            string searchString = new System.Text.StringBuilder("\"")
                .Append(TAG)
                .Append(":<*\"")
                .ToString();

            QueryViewerRows result = indexSearch.Search(searchString, null, true, TAG);
            foreach (var item in result.rows)
            {
                IndexTag tag = item.Deserialize<IndexTag>();
                tags.Add(tag);
            }
            
            return tags;
        }

        public void SetTagIndex(IndexTag indexTag)
        {
            try
            {
                string index = indexTag.index;
                // The stored record with this guid is removed before writing, so a repeated save
                // does not add a second record for the same tag. This deletion already calls
                // UpdateISMBack, so a save runs it twice.
                DeleteTagIndex(indexTag);            

                IndexFileDAO indexFileDAO = new IndexFileDAO(luceneWriterLock);
                indexFileDAO.cloudProvidersStorageConnection = cloudProvidersStorageConnection;
                indexFileDAO.indexScope = indexScope;
                indexFileDAO.name = index;
                indexFileDAO.locationPath = indexDirectory;

                Lucene.Net.Store.Directory luceneDirectory = new IndexDirectoryDAO(indexFileDAO).GetLuceneDirectory();

                using (IndexWriter luceneWriter = indexFileDAO.CreateIndexWrite(luceneDirectory))
                {
                    luceneWriter.SetMergePolicy(new LogDocMergePolicy(luceneWriter));
                    luceneWriter.MergeFactor = IndexFileDAO.WRITER_MERGE_FACTOR;

                    // The index name is cleared before Serialize, so the stored text does not hold
                    // it; the name reaches WriteField separately, through the local index. The
                    // caller's IndexTag keeps index null after this method returns.
                    indexTag.index = null;

                    IndexFileDAO.WriteField(
                        luceneWriter,
                        TAG,
                        indexTag.Serialize(),
                        luceneWriterLock,
                        index);

                    luceneWriter.Commit();
                    luceneWriter.Dispose();
                }

                ReindexDAO reindexDAO = new ReindexDAO(this);
                reindexDAO.UpdateISMBack(index);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        public void DelTagIndex(IndexTag indexTag)
        {
            DeleteTagIndex(indexTag);            
        }
        
        internal bool DeleteTagIndex(IndexTag indexTag)
        {
            // The target index is indexTag.index, so the tag must still carry its index name here;
            // SetTagIndex calls this before clearing that field.
            IndexFileDAO indexFileDAO = new IndexFileDAO(luceneWriterLock, indexDirectory, indexTag.index);
            indexFileDAO.cloudProvidersStorageConnection = cloudProvidersStorageConnection;
            indexFileDAO.indexScope = indexScope;

            // For guid abc the delete query is tag:<*abc*, with no quote marks, unlike the search
            // in GetTagsIndex.
            string searchString = new System.Text.StringBuilder(TAG)
                .Append(":<*")
                .Append(indexTag.guid)
                .Append("*")
                .ToString();

            bool done = indexFileDAO.DeleteFile(searchString, false, false);
            
            ReindexDAO reindexDAO = new ReindexDAO(this);
            reindexDAO.UpdateISMBack(indexTag.index);

            return done;
        }
    }
}
