namespace Indexer.Implement.Index.Viewer
{
    /// <summary>
    /// How a filter value is indexed: FLOAT values become numeric fields.
    /// </summary>
    public enum Type
    {
        STRING,
        FLOAT
    }
}
