namespace Indexer.Implement.Index
{
    /// <summary>
    /// Application a security entry grants access to.
    /// </summary>
    public enum ApplicationType
    {
        Index
    }
}
