using MILATIA.Enums;

namespace LANVOLIA.V2.Datatypes.Interfaces
{
  /// <summary>
  /// Schnittstellendefinition für ein Abfrageresultat mit Fehlerbehandlung.
  /// </summary>
  public interface IResult
  {
    /// <summary>
    /// Gibt den aufgetretenen Fehler zurück
    /// </summary>
    EError Code { get; set; }

    /// <summary>
    /// Gibt die LogId zurück
    /// </summary>
    int LogId { get; set; }

    /// <summary>
    /// Fehlermeldung wenn vorhanden.
    /// </summary>
    string ErrorMessage { get; set; }
  }
}
