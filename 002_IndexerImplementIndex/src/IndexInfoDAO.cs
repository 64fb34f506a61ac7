/*
 * Reports which indexes live under locationPath, plus details of single ones. GetInfo() lists them
 * according to indexScope. Locally, each subfolder that IndexFileDAO recognises as an index is
 * enriched with its company-tagged security members and its stored metadata. On Azure, each
 * storage container is listed by name only. GetInfo(indexGuid) and the count helpers open the
 * folder with a Lucene reader and fall back to 0 documents or null field names when it cannot be
 * read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Indexer.Implement.Index.CloudProviders;
using Lucene.Net.Index;
using Lucene.Net.Store;
using System.Linq;

namespace Indexer.Implement.Index
{
	public class IndexInfoDAO : Index
	{
		public string cloudProvidersStorageConnection;

		public IndexScope indexScope = IndexScope.LOCAL;

		public IndexInfoDAO(string indexLocationPath)
		{
			this.locationPath = indexLocationPath;
		}

		public IndexInfo GetInfo()
		{
			IndexInfo indexInfo = new IndexInfo();
			indexInfo.ListIndexDirectory = new List<Index>();

			try
			{
				string[] directories;

				// Scopes other than these two leave the list empty, yet indexPath is still set.
				switch (indexScope)
				{
					case IndexScope.LOCAL:
						directories = System.IO.Directory.GetDirectories(this.locationPath, "*.*");
						foreach (string directory in directories)
						{
							string directoryName = Path.GetFileName(directory);
							IndexFileDAO indexFileDAO = new IndexFileDAO(null, this.locationPath, directoryName);

							// Subfolders that are not indexes are skipped, so stray folders do not
							// appear in the list.
							if (indexFileDAO.IsIndexExists())
							{
								Index index = new Index();
								index.name = directoryName;
								index.securityMembers = _getIndexMetadata(directoryName);
								IndexMetadataDAO metaDAO = new IndexMetadataDAO(null,locationPath);
								index.metadata = metaDAO.GetMetadataIndex(directoryName);
								indexInfo.ListIndexDirectory.Add(index);
							}
						}
						break;
					case IndexScope.WINDOWS_AZURE_CLOUD:
						AzureProvider manager = new AzureProvider(cloudProvidersStorageConnection);
						foreach (string directory in manager.ListContainers())
						{
							Index index = new Index();
							index.name = directory;
							indexInfo.ListIndexDirectory.Add(index);
						}
						break;
				}
				indexInfo.indexPath = this.locationPath;
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return indexInfo;
		}

		/// <summary>
		/// Recover metadata indexed file
		/// In this method we know the process to recover the metadata with security to know the owner company
		/// </summary>
		/// <param name="directoryName"></param>
		/// <returns></returns>
		private List<IndexSecurityMember> _getIndexMetadata(string directoryName)
		{
			List<IndexSecurityMember> securityMembersRetorn = null;
			try
			{
				securityMembersRetorn = new List<IndexSecurityMember>();

				IndexSecurityDAO indexSecurityDAO = new IndexSecurityDAO(null, locationPath);
				List<IndexSecurityMember> securityMembers = indexSecurityDAO.GetSecurityIndex(directoryName);

				// A member is added once per COMPANY_NAME tag, so a member with two such tags
				// appears twice and one with none is left out. Any failure returns null rather
				// than a list.
				foreach (IndexSecurityMember member in securityMembers)
				{
					foreach (MemberTag memberTag in member.member.MemberTags)
					{
						if (memberTag.type == MemberTagType.COMPANY_NAME)
							securityMembersRetorn.Add(member);
					}
				}
			}
			catch (Exception)
			{
				return null;
			}
			return securityMembersRetorn;
		}

		/// <summary>
		/// The name is the last path segment of locationPath/indexGuid, which is indexGuid itself
		/// unless it contains separators.
		/// </summary>
		public Index GetInfo(string indexGuid)
		{
			Index index = new Index();

			try
			{
				string directory = Path.Combine(this.locationPath, indexGuid);
				string directoryName = Path.GetFileName(directory);

				index.name = directoryName;
				index.numDocs = GetNumDocs(directory);
				index.fieldNames = GetFieldNames(directory);
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return index;
		}

		/// <summary>
		/// NumDocs counts live documents and excludes deleted ones; a missing or unreadable index
		/// gives 0 instead of an error.
		/// </summary>
		private int GetNumDocs(string locationPath)
		{
			int numDocs = 0;
			try
			{
				using (Lucene.Net.Store.Directory directory = FSDirectory.Open(locationPath))
				{
					using (IndexReader reader = IndexReader.Open(directory, false))
					{
						numDocs = reader.NumDocs();
					}
				}
			}
			catch (Exception)
			{
				return numDocs;
			}
			return numDocs;
		}

		/// <summary>
		/// Static twin of GetNumDocs, with the same fallback to 0, for callers without an instance.
		/// </summary>
		public static int GetDocumentsCount(string locationPath)
		{
			int numDocs = 0;
			try
			{
				using (Lucene.Net.Store.Directory directory = FSDirectory.Open(locationPath))
				{
					using (IndexReader reader = IndexReader.Open(directory, false))
					{
						numDocs = reader.NumDocs();
					}
				}
			}
			catch (Exception)
			{
				return numDocs;
			}

			return numDocs;
		}

		/// <summary>
		/// Lists every field name in the index; returns null, not an empty list, when the reader
		/// cannot be opened.
		/// </summary>
		private List<string> GetFieldNames(string locationPath)
		{
			List<string> fieldNames = null;

			try
			{
				using (Lucene.Net.Store.Directory directory = FSDirectory.Open(locationPath))
				{
					using (IndexReader reader = IndexReader.Open(directory, false))
					{
						ICollection<string> fieldNamesCollection = reader.GetFieldNames(IndexReader.FieldOption.ALL);
						fieldNames = fieldNamesCollection.Cast<string>().ToList();
					}
				}
			}
			catch (Exception)
			{
				return fieldNames;
			}
			return fieldNames;
		}
	}
}
