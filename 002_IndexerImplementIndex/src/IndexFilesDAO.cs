/*
 * Indexes the top-level *.xml files of a folder into the index at locationPath/name. It hands them
 * to IndexFileDAO in batches and passes along the StringLock given at construction; the instance
 * method only forwards to the static overload.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Lucene.Net.Store;
using DalrirenLog;

namespace Indexer.Implement.Index
{
	public class IndexFilesDAO : Index
	{
		private StringLock luceneWriterLock;
		private static readonly SimpleFSLockFactory _LockFactory = new SimpleFSLockFactory();

		public IndexFilesDAO(StringLock luceneWriterLock, string indexName, string indexLocationPath)
		{
			this.luceneWriterLock = luceneWriterLock;
			this.locationPath = indexLocationPath;
			this.name = indexName;
		}

		public bool IndexDirectory(string directoryPath)
		{
			return IndexDirectory(luceneWriterLock, directoryPath, this);
		}

		public static bool IndexDirectory(StringLock luceneWriterLock, string directoryPath, IndexFilesDAO indexFilesDAO)
		{
			bool isIndexed = false;

			string indexAbsolutePath = Path.Combine(indexFilesDAO.locationPath, indexFilesDAO.name);
			DirectoryInfo directoryIndex = new DirectoryInfo(indexAbsolutePath);
			DirectoryInfo directoryToIndex = new DirectoryInfo(directoryPath);

			IndexFileDAO indexFileDAO = new IndexFileDAO(luceneWriterLock, indexFilesDAO.locationPath, indexFilesDAO.name);

			try
			{
				FileInfo[] arrFiles = directoryToIndex.GetFiles("*.xml");

				List<FileInfo> fileInfos = new List<FileInfo>();
				Int32 i = 0;
				foreach (FileInfo file in arrFiles)
				{
					// The counter resets to 0 while the triggering file is still added, so only
					// the first batch holds 50. Files 1–50 flush at file 51, and files 51–101 (51
					// files) flush at file 102.
					if (++i > 50)
					{
						indexFileDAO.IndexFiles(fileInfos);
						fileInfos.Clear();
						i = 0;
					}

					fileInfos.Add(file);
				}
				// The remainder is always flushed, even as an empty list when there are no xml
				// files. The method returns true or throws, never false.
				indexFileDAO.IndexFiles(fileInfos);
				isIndexed = true;
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return isIndexed;
		}
	}
}
