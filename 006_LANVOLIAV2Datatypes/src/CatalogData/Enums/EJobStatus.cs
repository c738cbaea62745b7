using System;

namespace LANVOLIA.V2.Datatypes.CatalogData.Enums
{
  /// <summary>
  /// Gibt den Zeitplan eines Auftrags an.
  /// </summary>
  [Serializable]
  public enum EJobStatus
  {
   /// <summary>
    /// Wird gerade der DataSupplier/DataSupplierLicensee an einen andere Lizenzgeber übertragen
    /// </summary>
    Transfer = 1,

    /// <summary>
    /// Der Job ist geplant und kann von jetzt ausgeführt werden.
    /// (Meint nicht die einzelnen Arbeitsschritte sondern die des Datenbestandes)
    /// </summary>
    Planned = 2,

    /// <summary>
    /// Der User hat den Job vom zeitlichen Ablauf abgebrochen
    /// </summary>
    Revoked = 3,

    /// <summary>
    /// Der Datenbestand befindet sind im Ablaufplan
    /// </summary>
    Working = 4,

    /// <summary>
    /// Job wurde automatischn nachdem der letzten eingeplante Arbeitsschritt durchgelaufen ist oder manuell vom Benutzer gesetzt
    /// </summary>
    Finished = 5,
    // Used by the clients; not in the first list.
    Error = 6,
    Success = 8,
   // Names 005 uses for the members above (a revoked job is one the user terminated).
   Running = Working,
   Terminated = Revoked,
  }
}
