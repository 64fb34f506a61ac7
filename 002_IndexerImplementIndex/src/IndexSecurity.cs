using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DalrirenEntities.Indexer;
using Indexer.Implement.Index.Viewer;
using Lucene.Net.Index;
using Lucene.Net.Store;

namespace Indexer.Implement.Index
{
    /// <summary>
    /// Represents an object which will be set as a security metadata in the index.
    /// </summary>
    /// <example>
    /// { items: [ { member: { guid: c2094b14-21fa-46bf-bf2a-40c3775353d0, type: USER }, application: Index, read: True, write: True} ]}
    /// </example>
    [DataContract]
    [XmlSerializerFormat(Style = OperationFormatStyle.Rpc)]
    public class IndexSecurity
    {
        /// <summary>
        /// Setting index to null throws, because ToLower is called on it.
        /// </summary>
        [DataMemberAttribute(Name = "index")]
        private string _index;

        public string index
        {
            get
            {
                return _index;
            }
            set
            {
                // Lower-cased so lookups by index name do not depend on case.
                _index = (value.ToLower());
            }
        }

        [DataMemberAttribute(Name = "items")]
        public List<IndexSecurityMember> items { get; set; }
    }
}
