/*
 * Declares a serializable class with no members, passed as an array to SearchByPageViwer.
 */
using Indexer.Implement.Index.Metadata;
using Lucene.Net.Documents;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using System;

namespace Indexer.Implement.Index.Viewer
{
    [Serializable]
    public class QueryTerm
    {
    }
}
