using System;
using System.IO;
using System.Threading;
using Lucene.Net.Analysis;
using Lucene.Net.Store;
using Lucene.Net.Index;
using DalrirenLog;

namespace Indexer.Implement.Index
{
	public class IndexFileDAOSequence
	{
		/// <summary>
		/// Retries opening a writer on the directory, deleting any leftover write.lock first, up to
		/// 1000 attempts 500 ms apart (about 500 s). Throws once every attempt has failed; a missing
		/// index (FileNotFoundException) is thrown at once, for the caller to create one.
		/// </summary>
		public void IndexWriterSequence(ref IndexWriter aIndexWriter, Lucene.Net.Store.Directory directory, Analyzer analyser, bool boolean, IndexWriter.MaxFieldLength maxleng)
		{
			int intLoop = 1;
			int intAttempts = 0;
			int intWait = 500;   // Tiempo de espera
			int intNAttempts = 1000;

			// The cast requires an FSDirectory; any other Directory type throws here, outside the
			// retry loop.
			string strIndexName = ((FSDirectory)directory).Directory.FullName;

			while ((intLoop == 1)
			&& (intAttempts < intNAttempts))
			{
				try
				{
					// A failed delete, for example while another writer holds the file, lands in
					// the catch and counts as one attempt.
					File.Delete(Path.Combine(strIndexName, "write.lock"));

					if (File.Exists(Path.Combine(strIndexName, "write.lock")) == false)
					{
						aIndexWriter = new IndexWriter(directory, analyser, boolean, maxleng);
						intLoop = 0;
					}
					else
					{
						intAttempts++;
						Thread.Sleep(intWait);
					}
				}
				catch (FileNotFoundException)
				{
					throw;
				}
				catch (Exception)
				{
					intAttempts++;
					Thread.Sleep(intWait);
				}
			}

			if (intAttempts == intNAttempts)
			{
				throw new Exception("Error en la creacion de IndexWriter");
			}
		}
	}
}
