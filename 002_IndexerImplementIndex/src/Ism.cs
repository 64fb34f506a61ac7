using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Indexer.Implement.Index
{
    /// <summary>
    /// The settings of an index kept across a reindex in ism.bak: metadata, tags and security.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Ism
    {
        [DataMemberAttribute(Name = "indexMetadata")]
        public IndexMetadata indexMetadata { get; set; }

        [DataMemberAttribute(Name = "indexTag")]
        public List<IndexTag> indexTag { get; set; }

        [DataMemberAttribute(Name = "securityIndexes")]
        public List<IndexSecurityMember> securityIndexes { get; set; }
    }
}
