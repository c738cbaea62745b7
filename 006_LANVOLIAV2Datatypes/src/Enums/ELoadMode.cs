namespace LANVOLIA.V2.Datatypes.Enums
{
  /// <summary>
  /// Art und Weise wie Stammdaten geladen werden sollen
  /// </summary>
  public enum ELoadMode
  {
    /// <summary>
    /// Nur verwendeten Katalog laden
    /// </summary>
    LoadTraderVerw = 0,

    /// <summary>
    /// Alle Kataloge der Kundenverwaltung laden
    /// </summary>
    LoadKndVerw = 1,

    /// <summary>
    /// Kataloge inkl. Kataloginhalte laden
    /// </summary>
    LoadCatalogData = 2,

    // The names the clients use for the same three modes: 002 when it asks for data, 005's
    // activity indicator when it loads them.
    TraderOnly = LoadTraderVerw,
    NoConnection = LoadTraderVerw,
    Customer = LoadKndVerw,
    Offline = LoadKndVerw,
    CatalogData = LoadCatalogData,
    Online = LoadCatalogData,
  }
}
