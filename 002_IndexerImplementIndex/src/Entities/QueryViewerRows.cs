using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DalrirenEntities.Indexer
{
    /// <summary>
    /// A search result: one row per hit returned, and the total number of hits.
    /// </summary>
    [Serializable]
    [DataContract]
    public class QueryViewerRows
    {
        public QueryViewerRows()
        {
            rows = new List<string>();
        }

        [DataMember(Name = "rows")]
        public List<string> rows { get; set; }

        [DataMember(Name = "totalHits")]
        public int totalHits { get; set; }
    }
}
