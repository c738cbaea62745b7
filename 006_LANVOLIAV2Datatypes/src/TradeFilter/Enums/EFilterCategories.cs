namespace LANVOLIA.V2.Datatypes.TradeFilter.Enums
{
  /// <summary>
  /// Gibt an, nach welche Datensätze gefiltert werden soll
  /// </summary>
  public enum EFilterCategories
  {
    /// <summary>
    /// nach allem filtern
    /// </summary>
    None = 0,
    /// <summary>
    /// Nach AB filtern
    /// </summary>
    AB = 1,
    /// <summary>
    /// Nach ABC filtern
    /// </summary>
    ABC = 2,
    // Used by the clients; not in the first list.
    Categorized = 3,
    Standard = 4,
    TamEin = 5,
  }
}
