namespace Indexer.Implement.Index.Metadata
{
    /// <summary>
    /// Document kinds named by the Type attribute of a stored document's Metadata element.
    /// </summary>
    public enum DocumentType
    {
        UNDEFINED,
        RETENCIONES,
        DPIVA,
        CFDI,
        CFD,
        POLIZAS,
        POLIZAS13,
        BALANZA,
        BALANZA13,
        CATALOGOCUENTAS,
        CATALOGOCUENTAS13,
        AUXILIARCTAS,
        AUXILIARCTAS13,
        AUXILIARFOLIOS,
        AUXILIARFOLIOS13,
        CERTIFICATE,
        OTHER
    }
}
