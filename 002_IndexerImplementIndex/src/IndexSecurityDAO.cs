/*
 * Stores access entries for an index as 'security' fields inside that index and mirrors them into
 * the IndexManager register. Each entry is the prefix 'meta' followed by the serialized
 * IndexSecurityMember. GetSecurityIndex finds entries with the wildcard meta* and strips the
 * prefix before deserializing. SetSecurityIndex deletes the member's old entry, writes the new
 * one, runs ReindexDAO.UpdateISMBack, and then updates the register's securityMembers term for
 * that index. UpdateIndexManagement repoints this instance at the register, so its locationPath
 * and name differ after that call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Indexer.Implement.Index.Viewer;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Newtonsoft.Json;
using DalrirenEntities.Indexer;
using System.Text;

namespace Indexer.Implement.Index
{
    public class IndexSecurityDAO : Index
    {
        /// <summary>
        /// Field name and value prefix together form the pattern 'security:meta*' used to find and
        /// delete entries. Entries written under other values would not match it.
        /// </summary>
        string SECURITY = "security";
        string PREFIX = "meta";

        public IndexSecurityDAO(StringLock luceneWriterLock, string indexDirectory)
        {
            this.luceneWriterLock = luceneWriterLock;
            this.indexDirectory = indexDirectory;
        }

        /// <summary>
        /// Searches the index named guid for its security fields and decodes them. The search runs
        /// without paging, so at most defaultPaging entries (25 by default) come back. Each stored
        /// value loses its first PREFIX.Length characters, so 'meta{...}' gives '{...}'.
        /// </summary>
        public List<IndexSecurityMember> GetSecurityIndex(string guid)
        {
            List<IndexSecurityMember> items = new List<IndexSecurityMember>();

            IndexSearchDAO searcher = new IndexSearchDAO(indexDirectory, guid);
            searcher.cloudProvidersStorageConnection = cloudProvidersStorageConnection;
            searcher.indexScope = indexScope;
            String keyword = new StringBuilder("\"").Append(SECURITY).Append(":").Append(PREFIX).Append("*\"").ToString();
            QueryViewerRows result = searcher.Search(keyword, null, true, SECURITY);
            foreach (string securityJson in result.rows)
            {
                IndexSecurityMember security = SerializationExtensions.Deserialize<IndexSecurityMember>(securityJson.Substring(PREFIX.Length, securityJson.Length - PREFIX.Length));
                items.Add(security);
            }

            return items;
        }

        /// <summary>
        /// The pattern matches an entry whose serialized text contains the member guid anywhere;
        /// guid abc gives security:meta*abc*. UpdateISMBack runs whether or not anything was
        /// deleted.
        /// </summary>
        public bool DeleteSecurityIndex(IndexSecurityMember indexSecurityMember)
        {
            IndexFileDAO indexFile = new IndexFileDAO(luceneWriterLock, indexDirectory, indexSecurityMember.index);
            indexFile.cloudProvidersStorageConnection = cloudProvidersStorageConnection;
            indexFile.indexScope = indexScope;

            String keyword = new StringBuilder(SECURITY).Append(":").Append(PREFIX).Append("*").Append(indexSecurityMember.member.guid)
                    .Append("*").ToString();
            bool result = indexFile.DeleteFile(keyword, false, SECURITY, false);// Deleta o item que o usuário nega o acesso


            ReindexDAO reindex = new ReindexDAO(this);
            reindex.UpdateISMBack(indexSecurityMember.index);

            return result;
        }

        /// <summary>
        /// Deleting first leaves at most one entry per member guid. The register is updated last,
        /// so its GetSecurityIndex call already sees the new entry.
        /// </summary>
        public void SetSecurityIndex(IndexSecurityMember indexSecurityMember)
        {
            try
            {
                DeleteSecurityIndex(indexSecurityMember);// Deleta o item que o usuário nega o acesso
                WriteField(indexSecurityMember, indexSecurityMember.index);

                ReindexDAO reindex = new ReindexDAO(luceneWriterLock, indexDirectory);
                reindex.UpdateISMBack(indexSecurityMember.index);

                UpdateIndexManagement(indexSecurityMember);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes under luceneWriterLock for this index name and commits, so a cached searcher's
        /// IsCurrent turns false and the next Search reopens it.
        /// </summary>
        internal void WriteField(IndexSecurityMember indexSecurity, string index)
        {
            IndexFileDAO indexFile = new IndexFileDAO(luceneWriterLock);
            indexFile.cloudProvidersStorageConnection = cloudProvidersStorageConnection;
            indexFile.indexScope = indexScope;
            indexFile.name = index;
            indexFile.locationPath = indexDirectory;

            Lucene.Net.Store.Directory directory = new IndexDirectoryDAO(indexFile).GetLuceneDirectory();
            try
            {
                using (this.luceneWriterLock.AcquireLock(index))
                {
                    using (IndexWriter writer = indexFile.CreateIndexWrite(directory))
                    {
                        writer.SetMergePolicy(new LogDocMergePolicy(writer));
                        writer.MergeFactor = IndexFileDAO.WRITER_MERGE_FACTOR;

                        IndexFileDAO.WriteField(writer, SECURITY, PREFIX + indexSecurity.Serialize(), luceneWriterLock, index);
                        writer.Commit();
                        writer.Dispose();
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Same pattern GetSecurityIndex uses, without the surrounding quotes.
        /// </summary>
        internal string GetQuerySecurityMetadata()
        {
            return new StringBuilder(SECURITY).Append(":").Append(PREFIX).Append("*").ToString();
        }

        /// <summary>
        /// Sets this instance's locationPath and name to the IndexManager register before DAOs are
        /// built from this. As a result, IndexTermDAO, IndexManagerDAO, HasIndex and
        /// GetIndexManagerGuid all act on the register.
        /// </summary>
        private void UpdateIndexManagement(IndexSecurityMember indexSecurity)
        {
            this.locationPath = indexDirectory;
            this.name = IndexManager.NAME;

            IndexTermDAO indexTermDAO = new IndexTermDAO(this);
            // When the register already lists the index, its securityMembers term is rewritten.
            // Otherwise a guid row is added with its securityMembers term, and the register's
            // folder hash is refreshed.
            if (HasIndex(indexSecurity))
            {
                List<IndexSecurityMember> indexSecurityMember = new List<IndexSecurityMember>();
                indexSecurityMember = GetSecurityIndex(indexSecurity.index);
                // An index with no security entries leaves the register untouched.
                if (indexSecurityMember.Count > 0)
                {
                    string json = JsonConvert.SerializeObject(indexSecurityMember);

                    UpdatedBulkTerm term = new UpdatedBulkTerm("guid", indexSecurity.index, new Lucene.Net.Index.Term("securityMembers", json));
                    indexTermDAO.UpdateTerms(term);
                }
            }
            else
            {
                List<IndexTerm> securityTerms = new List<IndexTerm>();
                securityTerms.Add(new IndexTerm("guid", indexSecurity.index));
                List<List<IndexTerm>> terms = new List<List<IndexTerm>>();
                terms.Add(securityTerms);
                indexTermDAO.SetTerms(terms);

                IndexManagerDAO indexManagerDAO = new IndexManagerDAO(this);
                IndexTermDAO indexTermDAO_IM = new IndexTermDAO(this);
                string hash = indexManagerDAO.GetFolderHash();
                List<UpdatedBulkTerm> updativeTerms = new List<UpdatedBulkTerm>();
                string guid = GetIndexManagerGuid();
                // A fresh register has no document with the hash yet: the new entry gets it.
                if (guid == "") guid = indexSecurity.index;
                List<IndexSecurityMember> indexSecurityMember = new List<IndexSecurityMember>();
                indexSecurityMember = GetSecurityIndex(indexSecurity.index);
                updativeTerms.Add(new UpdatedBulkTerm("guid", guid, new Lucene.Net.Index.Term(IndexManager.HASH_TERM_NAME, hash)));
                updativeTerms.Add(new UpdatedBulkTerm("guid", indexSecurity.index, new Lucene.Net.Index.Term("securityMembers", JsonConvert.SerializeObject(indexSecurityMember))));
                indexTermDAO_IM.UpdateTerms(updativeTerms, "IndexManagement");
            }
        }

        /// <summary>
        /// Looks for a register row whose guid field matches the index. The quotes keep 'guid:...'
        /// one token, so it goes through ParserByTerm.
        /// </summary>
        private bool HasIndex(IndexSecurityMember indexSecurity)
        {
            IndexSearchDAO indexSearchDAO = new IndexSearchDAO(this);
            QueryViewerRows allResults = indexSearchDAO.Search("\"guid:" + indexSecurity.index + "\"", null, false, null, null, 0, true);

            return allResults.rows.Count > 0;
        }

        /// <summary>
        /// Returns the guid of the register row that holds the folder hash term, or an empty string
        /// when there is none. When several rows match, the last one read wins.
        /// </summary>
        private string GetIndexManagerGuid()
        {
            string guid = "";
            IndexSearchDAO indexSearchDAO = new IndexSearchDAO(this);
            QueryViewerRows allResults = indexSearchDAO.Search("\"" + IndexManager.HASH_TERM_NAME + ":*\"", null, false, null, null, 0, true);

            foreach (string row in allResults.rows)
            {
                List<IndexTerm> terms = JsonConvert.DeserializeObject<List<IndexTerm>>(row);
                foreach (var term in terms)
                {
                    if (term.Name == "guid")
                    {
                        guid = term.Value;
                    }
                }
            }
            return guid;
        }
    }
}
