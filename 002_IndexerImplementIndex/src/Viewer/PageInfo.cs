/*
 * Declares a serializable class with no members, taken as the paging argument of
 * SearchByPageViwer.
 */
using System;

namespace Indexer.Implement.Index.Viewer
{
    [Serializable]
    public class PageInfo
    {
    }
}
