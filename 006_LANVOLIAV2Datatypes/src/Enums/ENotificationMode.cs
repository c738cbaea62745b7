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
    // Used by the clients; not in the first list.
    Add = 4,
    Clone = 5,
    Create = 6,
    Delete = 7,
    Edit = 8,
    Fetch = 9,
    GetView = 10,
    Insert = 11,
    ItemCopied = 12,
    ItemOpened = 13,
    NewData = 14,
    Processing = 15,
    ReadOnly = 16,
    Rejected = 17,
    Reset = 18,
    Saving = 19,
    StartUp = 20,
    // Names 005 uses for the members above.
    Load = Loaded,
    Save = Saved,
  }
}
