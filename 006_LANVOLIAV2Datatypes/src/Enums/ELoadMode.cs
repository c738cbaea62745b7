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
  }
}
