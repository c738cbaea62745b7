using System;

namespace LANVOLIA.V2.Datatypes.Enums
{
  /// <summary>
  /// Definiert die Optionen für die Wahl des FTP-Proxymodus
  /// </summary>
  [Serializable]
  public enum EFTPProxyMode
  {
    /// <summary>
    /// Modus None
    /// </summary>
    None = 0,

    /// <summary>
    /// Modus HTTP
    /// </summary>
    HTTP = 1,

    /// <summary>
    /// Modus FTP
    /// </summary>
    FTP = 2,
    // Names 005 uses for the members above.
    NoProxy = None,
    UseHTTPProxy = HTTP,
    UseCustomProxy = FTP,
  }
}
