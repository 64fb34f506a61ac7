namespace Indexer.Implement.Index
{
    /// <summary>
    /// Kind of a security Member.
    /// </summary>
    public enum MemberType
    {
        USER,
        GROUP
    }
}
