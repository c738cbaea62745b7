using System;

namespace LANVOLIA.V2.Datatypes.CatalogData.Enums
{
  /// <summary>
  /// Art des Auftrags
  /// ACHTUNG!!! Keine Werte löschen sonst passt's bei Katalogen nicht mehr.
  /// </summary>
  [Serializable]
  public enum EJobType
  {

    /// <summary>
    /// JobType TradeFilterSupplier: Der Pool wird gefiltert
    /// </summary>
    TradeFilterDataSupplier = 7,

    /// <summary>
    /// JobType TradeFilterSupplier: Der Pool wird gefiltert
    /// Zusätzlich kann angegeben, ob für nicht zugeordnete Artikel ein Pseudoartikel anzulegen ist
    /// </summary>
    TradeFilterDataSupplierGenArt = 8,
    // Used by the clients; not in the first list.
    TradeFilterImport = 1,
    TradeFilterUpdateImport = 2,
    TradeDataImport = 3,
    TradeDataLoad = 4,
  }
}
