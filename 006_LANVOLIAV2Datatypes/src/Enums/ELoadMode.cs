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
    // The program asks for TraderOnly/Customer/CatalogData, the load dialog switches on NoConnection/Offline/Online: the same three loads.
    TraderOnly = LoadTraderVerw,
    Customer = LoadKndVerw,
    CatalogData = LoadCatalogData,
    NoConnection = LoadTraderVerw,
    Offline = LoadKndVerw,
    Online = LoadCatalogData,
  }
}
