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
    // Names the clients use for the member above: mode C exists only with ABC, and a new filter
    // (Manage filters) is categorised A, B and C.
    Categorized = ABC,
    Standard = ABC,
    TamEin = ABC,
  }
}
