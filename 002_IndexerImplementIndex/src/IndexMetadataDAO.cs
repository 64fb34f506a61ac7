/*
 * Reads, replaces and deletes the metadata record of an index below indexDirectory, and mirrors
 * that record into the register index named IndexManager.NAME. The record is a single document
 * whose "metadata" field holds "meta" followed by the serialized IndexMetadata. SetMetadataIndex
 * reads the old record, deletes it, writes the new one and then updates the register;
 * DelMetadataIndex only removes the record. Both call ReindexDAO.UpdateISMBack after the change.
 */
using System;
using System.IO;
using Lucene.Net.Index;
using Lucene.Net.Store;
using DalrirenEntities.Indexer;
using DalrirenLog;

namespace Indexer.Implement.Index
{
	public class IndexMetadataDAO : Index
	{
		private string METADATA = "metadata";
		private string PREFIX = "meta";

		public IndexMetadataDAO(StringLock luceneWriterLock, string indexDirectory)
		{
			this.luceneWriterLock = luceneWriterLock;
			this.indexDirectory = indexDirectory;
		}

		public IndexMetadata GetMetadataIndex(string guid)
		{
			return GetMetadataIndexByPath(indexDirectory, guid);
		}

		public IndexMetadata GetMetadataIndexByPath(string IndexPath, string guid)
		{
			IndexMetadata metadata = null;

			IndexSearchDAO indexSearchDAO = new IndexSearchDAO(IndexPath, guid);
			indexSearchDAO.indexScope = indexScope;
			indexSearchDAO.cloudProvidersStorageConnection = cloudProvidersStorageConnection;

			// Builds the literal query text "metadata:meta*", quotes included, matching the field
			// that SetMetadataIndex writes.
			string queryString = "\"" + METADATA + ":" + PREFIX + "*\"";
			try
			{
				QueryViewerRows queryViewerRows = indexSearchDAO.Search(queryString,null,true,METADATA);

				// With several rows the last one wins; with none, or on any error (which is
				// logged), the result is null.
				foreach (string metaString in queryViewerRows.rows)
				{
					// Drops the 4-character prefix, so "meta<IndexMetadata …>" leaves only the
					// XML.
					metadata = metaString.Substring(PREFIX.Length, metaString.Length - PREFIX.Length).Deserialize<IndexMetadata>();
				}
			}
			catch (Exception ex)
			{
				Logger.Write(new LogEntry("GetMetadataIndex:" + ex.Message, "Exception", 1, 1, TraceEventType.Error, "Indexer", null));
			}

			return metadata;
		}

		public void SetMetadataIndex(IndexMetadata indexMetadata)
		{
			try
			{
				// Read before deleting, so the stored version and synchronized time can be carried
				// into the new record; after DelMetadataIndex they would be gone.
				IndexMetadata storedIndexMetadata = GetMetadataIndex(indexMetadata.guid);
				// Deletion errors are only logged, so writing continues even if the old record was
				// not removed.
				DelMetadataIndex(indexMetadata);
				string directoryIndexPath = Path.Combine(indexDirectory, indexMetadata.guid);

				IndexFileDAO indexFileDAO = new IndexFileDAO(luceneWriterLock);
				indexFileDAO.cloudProvidersStorageConnection = cloudProvidersStorageConnection;
				indexFileDAO.indexScope = indexScope;
				indexFileDAO.name = indexMetadata.guid;
				indexFileDAO.locationPath = indexDirectory;

				Lucene.Net.Store.Directory directory = new IndexDirectoryDAO(indexFileDAO).GetLuceneDirectory();

				using (IndexWriter indexWriter = indexFileDAO.CreateIndexWrite(directory))
				{
					indexWriter.SetMergePolicy(new LogDocMergePolicy(indexWriter));
					indexWriter.MergeFactor = IndexFileDAO.WRITER_MERGE_FACTOR;

					indexMetadata.timeStamp = DateTime.Now;
					// default(DateTime) is DateTime.MinValue, not null; it stays only when no
					// earlier record exists.
					indexMetadata.synchronized = default(DateTime);

					if (storedIndexMetadata != null)
					{
						if (indexMetadata.version == null || indexMetadata.version == "" || indexMetadata.version == "0.0.0.0")
						{
							indexMetadata.version = storedIndexMetadata.version;
						}
						// When a stored record exists, synchronized always comes from it, whatever
						// the caller set.
						indexMetadata.synchronized = storedIndexMetadata.synchronized;
					}

					IndexFileDAO.WriteField(indexWriter, METADATA, PREFIX + indexMetadata.Serialize(), luceneWriterLock, indexFileDAO.name);
					indexWriter.Commit();
					indexWriter.Dispose();
				}

				ReindexDAO reindexDAO = new ReindexDAO(this);
				reindexDAO.UpdateISMBack(indexMetadata.guid);
				this.UpdateIndexManagement(indexMetadata);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Repoints this DAO at the register index (locationPath becomes indexDirectory, name
		/// becomes IndexManager.NAME) and leaves it that way for later calls on the same instance.
		/// A known guid gets its alias (when set), version and accessibility terms replaced, one
		/// UpdateTerms call each. An unknown guid gets a new register document, and the folder hash
		/// is recomputed.
		/// </summary>
		private void UpdateIndexManagement(IndexMetadata indexMetadata)
		{
			this.locationPath = indexDirectory;
			this.name = IndexManager.NAME;

			IndexTermDAO indexTermDAO = new IndexTermDAO(this);

			if (HasIndex(indexMetadata))
			{
				System.Collections.Generic.List<UpdatedBulkTerm> updatedBulkTerms = new System.Collections.Generic.List<UpdatedBulkTerm>();
				if (indexMetadata.alias != null)
				{
					UpdatedBulkTerm alias = new UpdatedBulkTerm("guid", indexMetadata.guid, new Term("alias", indexMetadata.alias));
					updatedBulkTerms.Add(alias);
					indexTermDAO.UpdateTerms(updatedBulkTerms, IndexManager.NAME);
					updatedBulkTerms.Clear();
				}

				if (indexMetadata.version != null)
				{
					UpdatedBulkTerm version = new UpdatedBulkTerm("guid", indexMetadata.guid, new Term("version", indexMetadata.version));
					updatedBulkTerms.Add(version);
					indexTermDAO.UpdateTerms(updatedBulkTerms, IndexManager.NAME);
					updatedBulkTerms.Clear();
				}

				string strRawAccessibility = indexMetadata.accessibility.ToString();
				UpdatedBulkTerm accessibility = new UpdatedBulkTerm("guid", indexMetadata.guid, new Term("accessibility", strRawAccessibility));
				updatedBulkTerms.Add(accessibility);
				indexTermDAO.UpdateTerms(updatedBulkTerms, IndexManager.NAME);
				updatedBulkTerms.Clear();
			}
			else
			{
				System.Collections.Generic.List<IndexTerm> indexTerms = new System.Collections.Generic.List<IndexTerm> ();
				indexTerms.Add(new IndexTerm("guid", indexMetadata.guid));

				System.Collections.Generic.List<System.Collections.Generic.List<IndexTerm>> termsList = new System.Collections.Generic.List<System.Collections.Generic.List<IndexTerm>> ();
				termsList.Add(indexTerms);
				indexTermDAO.SetTerms(termsList);

				IndexManagerDAO indexManagerDAO = new IndexManagerDAO(this);
				IndexTermDAO indexManagerTermDAO = new IndexTermDAO(this);
				// The hash covers every current subfolder of indexDirectory, the register's own
				// folder included.
				string hash = indexManagerDAO.GetFolderHash();
				System.Collections.Generic.List<UpdatedBulkTerm> updatedBulkTerms = new System.Collections.Generic.List<UpdatedBulkTerm>();
				// Finds the register document that carries the hash; while none does yet (a fresh
				// register), the new entry is the one that gets it.
				string guid = GetIndexManagerGuid();
				if (guid == "") guid = indexMetadata.guid;
				updatedBulkTerms.Add(new UpdatedBulkTerm("guid", guid, new Term(IndexManager.HASH_TERM_NAME, hash)));
				indexManagerTermDAO.UpdateTerms(updatedBulkTerms, IndexManager.NAME);
			}
		}

		//Chapuza que evita tener que crear un nuevo Index inicial para guardar el hash en su index
		private string GetIndexManagerGuid()
		{
			// Returns "" when no register document carries the hash term; if several do, the last
			// guid read wins.
			string guid = "";

			IndexSearchDAO searchDAO = new IndexSearchDAO(this);
			QueryViewerRows queryViewerRows = searchDAO.Search("\"" + IndexManager.HASH_TERM_NAME + ":*\"", null, false, null, null, 0, true);
			foreach (string row in queryViewerRows.rows)
			{
				// Each row is read as a JSON array of IndexTerm name/value pairs.
				System.Collections.Generic.List<IndexTerm> terms = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<IndexTerm>>(row);
				foreach (IndexTerm term in terms)
				{
					if (term.Name == "guid")
						guid = term.Value;
				}
			}
			return guid;
		}

		private bool HasIndex(IndexMetadata indexMetadata)
		{
			IndexSearchDAO searchDAO = new IndexSearchDAO(this);

			// True when any register row matches the quoted query, for example "guid:abc".
			QueryViewerRows queryViewerRows = searchDAO.Search("\"guid:" + indexMetadata.guid + "\"", null, false, null, null, 0, true);
			return queryViewerRows.rows.Count > 0 ? true : false;
		}

		/// <summary>
		/// Errors are logged and swallowed, so callers cannot tell whether the removal succeeded.
		/// </summary>
		public void DelMetadataIndex(IndexMetadata indexMetadata)
		{
			try
			{
				_deleteMetadataIndex(indexMetadata);
				ReindexDAO reindexDAO = new ReindexDAO(luceneWriterLock, indexDirectory);
				reindexDAO.UpdateISMBack(indexMetadata.guid);
			}
			catch (Exception ex)
			{
				Logger.Write(new LogEntry("DelMetadataIndex:" + ex.Message, "Exception", 1, 1, TraceEventType.Error, "Indexer", null));
			}
		}

		/// <summary>
		/// In this method we not control the current metadata to completely remove from index.
		/// </summary>
		/// <param name="indexMetadata"></param>
		/// <returns></returns>
		internal bool _deleteMetadataIndex(IndexMetadata indexMetadata)
		{
			IndexFileDAO indexFileDAO = new IndexFileDAO(luceneWriterLock, indexDirectory, indexMetadata.guid);
			indexFileDAO.cloudProvidersStorageConnection = cloudProvidersStorageConnection;
			indexFileDAO.indexScope = indexScope;
			// Builds metadata:meta* without surrounding quotes, unlike the query used for reading.
			string query = new System.Text.StringBuilder(METADATA).Append(":").Append(PREFIX).Append("*").ToString();
			return indexFileDAO.DeleteFile(query, false, false);
		}
	}
}
