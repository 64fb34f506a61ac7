/*
 * Describes result headers: each QueryViewerHeader wraps one QueryViewerHeaderDocument holding a
 * guid, a name, a description and a list of field names. The constructors set only guid and
 * optionally fields, so name and description stay null until assigned. QueryViewerRow has no
 * members.
 */
using Indexer.Implement.Index.Metadata;
using System;
using System.Collections.Generic;

namespace Indexer.Implement.Index.Viewer
{
    [Serializable]
    public class QueryViewerHeader
    {
        public QueryViewerHeader()
        { }

        public QueryViewerHeader(QueryViewerHeaderDocument queryViewerHeaderDocument)
        {
            this.queryViewerHeaderDocument = queryViewerHeaderDocument;
        }

        public QueryViewerHeaderDocument queryViewerHeaderDocument { get; set; }
    }

    [Serializable]
    public class QueryViewerHeaderDocument
    {
        public string guid { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public List<string> fields { get; set; }

        public QueryViewerHeaderDocument() {}
        public QueryViewerHeaderDocument(string guid)
        {
            this.guid = guid;
        }
        public QueryViewerHeaderDocument(string guid, List<string> fields)
        {
            this.fields = fields;
            this.guid = guid;
            }
    }

    [Serializable]
    class QueryViewerRow
    { }
}
