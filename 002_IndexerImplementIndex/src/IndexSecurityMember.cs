using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Indexer.Implement.Index
{
    /// <summary>
    /// Represents an object which will be set as a security metadata in the index.
    /// </summary>
    /// <example>
    /// { member:{ GUID: ‘c2094b14-21fa-46bf-bf2a-40c3775353d0’, 
    ///            type: USER,
    ///            application: Index, read: True, write: True }}
    /// </example>
    [Serializable]
    [DataContract]
    public class IndexSecurityMember
    {
        [DataMemberAttribute(Name = "index")]
        private string _index;
        public string index
        {
            get {
                return _index; 
            }
            set {
                // Lower-cased on set. Null throws.
                _index = (value.ToLower());
            }
        }

        [DataMemberAttribute(Name = "member")]
        public Member member { get; set; }

        [DataMemberAttribute(Name = "application")]
        public ApplicationType application { get; set; }

        [DataMemberAttribute(Name = "read")]
        public bool read { get; set; }

        [DataMemberAttribute(Name = "write")]
        public bool write { get; set; }
    }
}
