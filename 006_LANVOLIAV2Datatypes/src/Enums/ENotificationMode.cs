using System;

namespace LANVOLIA.V2.Datatypes.Enums
{
  /// <summary>
  /// Gibt an was gerade passiert ist.
  /// </summary>
  [Serializable]
  public enum ENotificationMode
  {
    /// <summary>
    /// Neu angelegt
    /// </summary>
    New = 0,

    /// <summary>
    /// Gespeichert
    /// </summary>
    Saved = 1,

    /// <summary>
    /// Geändert
    /// </summary>
    Changed = 2,

    /// <summary>
    /// Geladen
    /// </summary>
    Loaded = 3,
  }
}
