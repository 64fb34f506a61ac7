/*
 * Builds a new PageViewer with an empty, non-null header list and a fixed current page; its other
 * counts stay 0.
 */
using Indexer.Implement.Index.Metadata;
using Lucene.Net.Search;
using System.Collections.Generic;

namespace Indexer.Implement.Index.Viewer
{
    public class PageViewerServices
    {
        public PageViewer SearchByPageViwer(TermViewer[] terms, QueryTerm[] QueryTerms, Range[] range, PageInfo pageInfo, SortOrder sort)
        {
            PageViewer pageView = new PageViewer();
            pageView.currentPage = 666;

            List<QueryViewerHeader> headers = new List<QueryViewerHeader>();

            pageView.queryViewerHeaders = headers;
            return pageView;
        }
    }
}
