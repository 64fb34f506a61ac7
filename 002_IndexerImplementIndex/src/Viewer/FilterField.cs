/*
 * Carries one extracted value with the node, attribute and index field name it came from, plus the
 * value type, index option and sort flag that DocumentFields fills in. The constructor without a
 * type parameter always sets STRING; the parameterless one sets only the ANALYZED default.
 */
using Lucene.Net.Documents;
using System;

namespace Indexer.Implement.Index.Viewer
{
    class FilterField
    {
        public FilterField(string node, string attribute, string name, string value, Field.Index indexAnalyzed = Field.Index.ANALYZED)
        {
            this.name = name;
            this.node = node;
            this.attribute = attribute;
            this.value = value;
            this.type = Type.STRING;
            this.indexAnalyzed = indexAnalyzed;
        }
        public FilterField(string node, string attribute, string name, string value, Type type, Field.Index indexAnalyzed = Field.Index.ANALYZED)
        {
            this.name = name;
            this.node = node;
            this.attribute = attribute;
            this.value = value;
            this.type = type;
            this.indexAnalyzed = indexAnalyzed;
        }
        public FilterField()
        {
            indexAnalyzed = Field.Index.ANALYZED;
        }

        public string name { get; set; }
        public string node { get; set; }
        public string attribute { get; set; }
        public string value { get; set; }
        public Type type { get; set; }
        /// <summary>
        /// Defaults to false; DocumentFields sets it after construction.
        /// </summary>
        public bool forceSortable { get; set; }
        public Field.Index indexAnalyzed { get; set; }
    }
}
