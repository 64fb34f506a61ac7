namespace Indexer.Implement.Index
{
    /// <summary>
    /// How a query field is searched: NUMERIC for a field name holding '#', else UNKNOWN.
    /// </summary>
    public enum TermType
    {
        UNKNOWN,
        NUMERIC
    }
}
