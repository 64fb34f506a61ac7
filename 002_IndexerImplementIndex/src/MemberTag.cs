/*
 * Tag attached to a member: a MemberTagType and its text, serialized under the names type and
 * text.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Indexer.Implement.Index
{
    [Serializable]
    [DataContract]
    public class MemberTag
    {
        [DataMemberAttribute(Name = "type")]
        public MemberTagType type { get; set; }
        [DataMemberAttribute(Name = "text")]
        public string text { get; set; }
    }
}
