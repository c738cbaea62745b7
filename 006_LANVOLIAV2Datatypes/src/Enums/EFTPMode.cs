using System;

namespace LANVOLIA.V2.Datatypes.Enums
{
  /// <summary>
  /// Definiert die Optionen für die Wahl des FTPmodus
  /// </summary>
  [Serializable]
  public enum EFTPMode
  {
    /// <summary>
    /// Modus FTP
    /// </summary>
    FTP = 0,

    /// <summary>
    /// Modus SFTP
    /// </summary>
    SFTP = 1,
    // Used by the clients; not in the first list.
    Testsystem = 2,
  }
}
