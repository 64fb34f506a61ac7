namespace Indexer.Implement.Index
{
    /// <summary>
    /// Kind of a MemberTag; COMPANY_NAME marks the member that owns the index.
    /// </summary>
    public enum MemberTagType
    {
        COMPANY_NAME,
        RFC
    }
}
