namespace Indexer.Implement.Index
{
    /// <summary>
    /// Who may see an index; stored in IndexMetadata and, by name, in the register.
    /// </summary>
    public enum AccessibilityType
    {
        PRIVATE,
        PUBLIC
    }
}
