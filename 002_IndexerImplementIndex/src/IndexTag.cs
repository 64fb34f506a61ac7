using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DalrirenEntities.Indexer;

namespace Indexer.Implement.Index
{
    /// <summary>
    /// Represents an object which will be set as a Tag in the index.
    /// </summary>
    /// <example>
    /// { type: CATEGORY, text: pizza }
    /// </example>
    [DataContract]
    [XmlSerializerFormat(Style = OperationFormatStyle.Rpc)]
    public class IndexTag
    {
        /// <summary>
        /// Setting de Guid of the indexing file which is related to this tag.
        /// </summary>
        /// <example>
        /// { index: ’c3c935ab-a4d2-4718-bbed-a5ab52e227c5’ }
        /// </example>
        [DataMemberAttribute(Name = "index")]
        private string _index;
        private string _guid;

        public string index
        {
            get
            {
                return _index;
            }
            set {

                // Unlike guid, a null index is accepted here.
                if (value != null)
                {
                    _index = value.ToLower();
                }
                else
                {
                    _index = null;
                }
            } 
        }

        [DataMemberAttribute(Name = "type")]
        public TagType type { get; set; }

        [DataMemberAttribute(Name = "text")]
        public string text { get; set; }

        [DataMemberAttribute(Name = "guid")]
        public string guid
        {
            get
            {
                return _guid;
            }
            set
            {
                // Null throws here, because ToLower is called on it.
                _guid = value.ToLower();
            }
        }
    }
}
