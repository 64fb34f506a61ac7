/*
 * Declares an internal class with no members or behavior.
 */
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using System;

namespace Indexer.Implement.Index.Viewer
{
    class PageViewerDAO
    {
    }
}
