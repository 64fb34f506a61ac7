namespace DalrirenEntities.Indexer
{
    /// <summary>
    /// Kind of an IndexTag.
    /// </summary>
    public enum TagType
    {
        CATEGORY
    }
}
