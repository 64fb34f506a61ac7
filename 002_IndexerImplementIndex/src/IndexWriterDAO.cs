/*
 * Supplies the writer for an index. When index.transactionalWriter is set, that writer is
 * returned, so callers share it and its pending changes. Otherwise a new writer is opened on the
 * index's Lucene directory with a StandardAnalyzer and unlimited field length, and the caller must
 * commit and dispose it.
 */
using System;
using Lucene.Net.Index;
using Lucene.Net.Store;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Util;

namespace Indexer.Implement.Index
{
    internal class IndexWriterDAO : Indexer.Implement.Index.Index
    {
        public static void GetWriter(Indexer.Implement.Index.Index index, ref IndexWriter writer)
        {
            writer = index.transactionalWriter;

            if (writer == null)
            {
                Lucene.Net.Store.Directory luceneDirectory = new IndexDirectoryDAO(index).GetLuceneDirectory();

                new IndexFileDAOSequence().IndexWriterSequence(
                        ref writer,
                        luceneDirectory,
                        new Lucene.Net.Analysis.Standard.StandardAnalyzer(Lucene.Net.Util.Version.LUCENE_CURRENT),
                        false,
                        IndexWriter.MaxFieldLength.UNLIMITED);
            }
        }
    }
}
