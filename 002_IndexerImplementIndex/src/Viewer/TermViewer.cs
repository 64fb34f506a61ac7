/*
 * Declares a serializable class with no members, passed as an array to SearchByPageViwer.
 */
using Lucene.Net.Search.Spans;
using System;

namespace Indexer.Implement.Index.Viewer
{
    [Serializable]
    public class TermViewer
    {
    }
}
