/*
 * Holds one page of viewer results: page position and counts, page size and the list of result
 * headers; it has no logic.
 */
using Lucene.Net.Util;
using System;
using System.Collections.Generic;

namespace Indexer.Implement.Index.Viewer
{
    [Serializable]
    public class PageViewer
    {
        public int currentPage { get; set; }
        public int pagesLength { get; set; }
        public int documentsLength { get; set; }
        public int maxDocumentsByPages { get; set; }
        public List<QueryViewerHeader> queryViewerHeaders { get; set; }
    }
}
