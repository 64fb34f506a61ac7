/*
 * A serializable wrapper around a list of filters; the list stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Indexer.Implement.Index.Viewer
{
    [Serializable]
    public class CustomIndexDocumentFilters
    {
        public List<CustomIndexDocumentFilter> customIndexDocumentFilters { get; set; }
    }
}
