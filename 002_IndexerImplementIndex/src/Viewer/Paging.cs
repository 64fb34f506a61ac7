/*
 * Holds an integer begin and end pair; the parameterless constructor leaves both at 0.
 */
using System;

namespace Indexer.Implement.Index.Viewer
{
    [Serializable]
    public class Paging
    {
        public int beginRange { get; set; }
        public int endRange { get; set; }

        public Paging() { }
        public Paging(int beginRange, int endRange)
        {
            this.beginRange = beginRange;
            this.endRange = endRange;
        }
    }
}
