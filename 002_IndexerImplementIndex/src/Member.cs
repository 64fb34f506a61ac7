using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Indexer.Implement.Index
{
    /// <summary>
    /// Represents an object which will be set as a security metadata in the index.
    /// </summary>
    /// <example>
    /// { member:{ GUID: ‘c2094b14-21fa-46bf-bf2a-40c3775353d0’, 
    ///            type: USER }}
    /// </example>
    [Serializable]
    [DataContract]
    public class Member
    {
        private string _guid;
        [DataMemberAttribute(Name = "guid")]
        public string guid
        {
            get {
                return _guid;
            }
            set {
                // The guid is stored lower-case so deletes by guid in the index match. Null
                // throws.
                _guid = (value.ToLower());
            }
        }
        [DataMemberAttribute(Name = "MemberTags")]
        public List<MemberTag> MemberTags { get; set; }
        [DataMemberAttribute(Name = "type")]
        public MemberType type { get; set; }
    }
}
