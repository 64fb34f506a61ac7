using System;

namespace Indexer.Implement.Index.Metadata
{
    /// <summary>
    /// One DocumentRef element of a stored document: the referenced document and how it relates.
    /// </summary>
    [Serializable]
    public class DocumentReference
    {
        public string Guid { get; set; }
        public DocumentRefAggregationType AggregationType { get; set; }
        public DocumentRefApplicationType ApplicationType { get; set; }
        public string Comment { get; set; }
    }

    public enum DocumentRefAggregationType
    {
        UNDEFINED,
        PARENT,
        CHILD
    }

    public enum DocumentRefApplicationType
    {
        UNDEFINED,
        SACI
    }
}
