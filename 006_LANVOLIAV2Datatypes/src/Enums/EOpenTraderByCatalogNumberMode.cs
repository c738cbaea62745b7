namespace LANVOLIA.V2.Datatypes.Enums
{
  /// <summary>
  /// Definiert die Optionen für die Wahl der TradeReference der DataSupplierNumberColumn
  /// </summary>
  public enum EOpenTraderByCatalogNumberMode
  {
    ///<summary>
    /// Kundenverwaltung
    ///</summary>
    CustomerManagement = 1,

    /// <summary>
    /// Download-/Importtabelle
    /// </summary>
    TraderManagement = 2,
    // Names 005 uses for the members above.
    Customer = CustomerManagement,
    Trader = TraderManagement,
  }
}
