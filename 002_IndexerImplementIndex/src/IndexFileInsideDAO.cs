/*
 * Builds and queries a one-field Lucene index under locationPath/name, in which each line of a
 * text file is one document. Indexing wipes any existing index folder. Index then opens a writer
 * through CreateIndexWriterUpdate, IndexFile adds one stored, untokenized "keyword" field per
 * line, and the writer is optimized and closed. SearchText turns the keyword into a wildcard
 * pattern via FixKeyWord and returns the stored line of each hit. The static lock factory is
 * shared by every instance of this class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Indexer.Implement.Index.CloudProviders;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Store;
using DalrirenLog;
using Lucene.Net.Util;

namespace Indexer.Implement.Index
{
	public class IndexFileInsideDAO : Index
	{
		public enum SearcherParamType { RFC, SERIE };
		private static readonly SimpleFSLockFactory _LockFactory = new SimpleFSLockFactory();

		public IndexFileInsideDAO(string indexLocationPath, string indexName)
		{
			this.locationPath = indexLocationPath;
			this.name = indexName;
		}

		#region Search

		public List<string> SearchText(string keyword, SearcherParamType searcherParam)
		{
			List<string> resultsList = new List<string>();

			string strTargetIndexPath = Path.Combine(locationPath, name);

			Lucene.Net.Store.Directory oTargetDirectory = FSDirectory.Open(new DirectoryInfo(strTargetIndexPath),_LockFactory);

			try
			{
				FixKeyWord(searcherParam, ref keyword);

				Searcher indexSearcher = new IndexSearcher(oTargetDirectory, true);

				// Search for a new keyword
				Term oSearchTerm = new Term("keyword", keyword);

				// time the search
				TimeSpan start = DateTime.Now.TimeOfDay;

				// Wild Card method
				Query oWildCardQuery = new WildcardQuery(new Term("keyword", keyword));
				// Results are capped at 1000 hits; any further matches are dropped without notice.
				TopDocs hitDocumentsWild = indexSearcher.Search(oWildCardQuery, 1000);

				// stop timer
				TimeSpan end = DateTime.Now.TimeOfDay;
				// Calculate Search time interval
				double searchInterval = (end.TotalMilliseconds - start.TotalMilliseconds);

				ScoreDoc[] hitsWild = hitDocumentsWild.ScoreDocs;

				// Retrieve the info of all matching docs
				foreach (ScoreDoc hit in hitsWild)
				{
					Document doc = indexSearcher.Doc(hit.Doc);
					resultsList.Add(doc.GetField("keyword").StringValue);
				}
				indexSearcher.Close();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return resultsList;
		}

		#endregion Search

		#region Helpers for Search

		/// <summary>
		/// RFC adds the fixed leading run shown plus a trailing *, and SERIE adds only the trailing
		/// *; other values leave the keyword as given. The field is stored untokenized, so matching
		/// is exact in case and characters.
		/// </summary>
		private static void FixKeyWord(SearcherParamType searcherParamType, ref string keyword)
		{
			switch (searcherParamType)
			{
				case SearcherParamType.RFC:
					keyword = "?????????????????????????????????????????????????????????????" + keyword + "*";
					break;
				case SearcherParamType.SERIE:
					keyword = keyword + "*";
					break;
			}
		}

		#endregion Helpers for Search

		#region Indexing

		/// <summary>
		/// Returns the elapsed milliseconds, measured from time of day, or throws; -1 is never
		/// returned because every caught exception is rethrown. Existing content is always
		/// discarded first, so the index ends up holding only this file's lines.
		/// </summary>
		public double Indexing(string fileToIndex)
		{
			double indexTime = -1;

			try
			{
				string indexDirectory = Path.Combine(locationPath, name);
				string dataDir = Path.GetDirectoryName(locationPath);

				IndexDAO indexDAO = new IndexDAO();

				// Deleting first means CreateIndexWriterUpdate finds no index and creates a fresh
				// one.
				if (File.Exists(indexDirectory) || System.IO.Directory.Exists(indexDirectory))
					indexDAO.DeleteIndex(indexDirectory);

				DirectoryInfo directoryIndex = new DirectoryInfo(indexDirectory);
				DirectoryInfo dataDir2 = new DirectoryInfo(dataDir);
				Lucene.Net.Store.Directory indexDir = FSDirectory.Open(directoryIndex, _LockFactory);

				// time indexing
				TimeSpan start = DateTime.Now.TimeOfDay;
				// index data
				int indexedCount = Index(indexDir, dataDir2, fileToIndex);
				// stop timer
				TimeSpan end = DateTime.Now.TimeOfDay;

				// Calculate Indexing time interval
				indexTime = (end.TotalMilliseconds - start.TotalMilliseconds);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return indexTime;
		}

		/// <summary>
		/// Returns the document count taken before Optimize, which on a fresh index is the number
		/// of lines added. A writer that cannot be opened is logged and yields 0 with nothing
		/// written. If adding fails, the writer is closed before the exception propagates, so it is
		/// not left open.
		/// </summary>
		static int Index(Lucene.Net.Store.Directory indexDir, DirectoryInfo dataInfo, string file)
		{
			IndexWriter writer = null;

			try
			{
				CreateIndexWriterUpdate(ref writer, indexDir);
			}
			catch (Exception ex)
			{
				Logger.Write(new LogEntry(ex.Message, "Exception", 1, 1, TraceEventType.Warning, "Indexer", null));
				return 0;
			}

			writer.SetMergePolicy(new LogDocMergePolicy(writer));
			writer.MergeFactor = IndexFileDAO.WRITER_MERGE_FACTOR;

			try
			{
				FileInfo fileInfo = new FileInfo(file);
				IndexFile(writer, fileInfo);
			}
			catch (Exception ex)
			{
				writer.Close();
				throw ex;
			}

			int retDocument = writer.MaxDoc();

			writer.Optimize();
			writer.Close();
			return retDocument;
		}

		/// <summary>
		/// Opens the existing index (create=false), or creates one (create=true) when none exists,
		/// as after Indexing deleted the folder.
		/// </summary>
		static bool CreateIndexWriterUpdate(ref IndexWriter writer, Lucene.Net.Store.Directory indexDir)
		{
			try
			{
				IndexFileDAOSequence writerSequence = new IndexFileDAOSequence();
				// Opens in create mode when no index exists. A FileNotFoundException from the
				// retry loop gets one more attempt with create forced on.
				writerSequence.IndexWriterSequence(ref writer, indexDir, new StandardAnalyzer(Lucene.Net.Util.Version.LUCENE_CURRENT), !IndexReader.IndexExists(indexDir), IndexWriter.MaxFieldLength.UNLIMITED);
			}
			catch (FileNotFoundException)
			{
				try
				{
					IndexFileDAOSequence writerSequence = new IndexFileDAOSequence();
					writerSequence.IndexWriterSequence(ref writer, indexDir, new StandardAnalyzer(Lucene.Net.Util.Version.LUCENE_CURRENT), true, IndexWriter.MaxFieldLength.UNLIMITED);
					return true;
				}
				catch (Exception ex)
				{
					Logger.Write(new LogEntry(ex.Message, "Exception", 1, 1, TraceEventType.Warning, "Indexer", null));
					return false;
				}
			}
			catch (Exception ex)
			{
				Logger.Write(new LogEntry(ex.Message, "Exception", 1, 1, TraceEventType.Warning, "Indexer", null));
				// Other failures are logged and surface as NullReferenceException, which Index
				// catches and turns into 0.
				throw new NullReferenceException();
			}
			return true;
		}

		/// <summary>
		/// A missing file is skipped without error, leaving an empty index. Every line, blank ones
		/// included, becomes its own document, so a 3-line file yields 3 documents.
		/// </summary>
		static void IndexFile(IndexWriter writer, FileInfo file)
		{
			if (file.Exists == false)
				return;

			string fullPath = file.FullName;
			TextReader tr = new StreamReader(fullPath);

			string currentLine = null;

			try
			{
				while ((currentLine = tr.ReadLine()) != null)
				{
					Document doc = new Document();

					doc.Add(new Field("keyword", currentLine, Field.Store.YES, Field.Index.NOT_ANALYZED));

					writer.AddDocument(doc);
				}
			}
			finally
			{
				if (tr != null) tr.Close();
			}
		}

		#endregion Indexing
	}
}
