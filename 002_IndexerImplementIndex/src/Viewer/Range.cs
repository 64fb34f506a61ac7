/*
 * Declares a serializable Range class that has no members.
 */
using System;

namespace Indexer.Implement.Index.Viewer
{
    [Serializable]
    public class Range
    {
    }
}
