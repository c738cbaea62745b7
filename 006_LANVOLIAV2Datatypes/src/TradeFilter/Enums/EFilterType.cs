namespace LANVOLIA.V2.Datatypes.TradeFilter.Enums
{
  /// <summary>
  /// Art des Datenauszugs
  /// </summary>
  public enum EFilterType
  {
    /// <summary>
    /// Zero means no filter type selected; the others create filters for data suppliers.
    /// </summary>
    None = 0,
    /// <summary>
    /// Es sollen Filter ohne Modifikationen der Artikelnummern von Lieferanten angelegt werden.
    /// (z.B.: 1:1 Übernahmen)
    /// </summary>
    DataSupplier = 1,

    /// <summary>
    /// Es sollen Filter und Modifikationen an Artikelnummern von Lieferanten durchgeführt werden.
    /// </summary>
    DataSupplierGenericArticle = 2,
    // Names the clients use for the member above: a new filter (Manage filters) is inclusive/
    // exclusive per generic article, and the article grid offers its mode items for it.
    InclusiveExclusive = DataSupplierGenericArticle,
    PruefoperatorenRechte = DataSupplierGenericArticle,
  }
}
