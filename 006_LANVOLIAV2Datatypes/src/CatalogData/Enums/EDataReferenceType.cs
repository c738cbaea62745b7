namespace LANVOLIA.V2.Datatypes.CatalogData.Enums
{
  /// <summary>
  /// Art der Datenreferenz
  /// </summary>
  public enum EDataReferenceType
  {
    /// <summary>
    /// Lieferantenliste
    /// </summary>
    TradeReference = 1,

    /// <summary>
    /// Datenpool
    /// </summary>
    TradeFilter = 2,
  }
}
