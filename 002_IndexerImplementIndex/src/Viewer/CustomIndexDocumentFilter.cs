/*
 * A serializable filter of four strings: type, node, attribute and name. The parameterless
 * constructor leaves them null; the other sets all four from its arguments in that order.
 */
using System;

namespace Indexer.Implement.Index.Viewer
{
    [Serializable]
    public class CustomIndexDocumentFilter
    {
        public string type { get; set; }
        public string node { get; set; }
        public string attribute { get; set; }
        public string name { get; set; }

        public CustomIndexDocumentFilter()
        {
        }

        public CustomIndexDocumentFilter(string type, string node, string attribute, string name)
        {
            this.type = type;
            this.node = node;
            this.attribute = attribute;
            this.name = name;
        }
    }
}
