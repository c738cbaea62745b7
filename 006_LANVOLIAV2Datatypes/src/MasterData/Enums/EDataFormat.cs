namespace LANVOLIA.V2.Datatypes.MasterData.Enums
{
  using LANVOLIA.V2.Datatypes.Intern;
  using System;

  /// <summary>
  /// Gibt das Austauschformat der Stammdaten an.
  /// </summary>
  [Serializable]
  public enum EDataFormat
  {
    /// <summary>
    /// Austauschformat V2.2 
    /// </summary>
    TAF_2_2 = 0,

    /// <summary>
    ///  Austauschformat V2.2A
    /// </summary>
    TAF_2_2A = 1,

    /// <summary>
    ///  Austauschformat V2.4
    /// </summary>
    TAF_2_4 = 2,

    /// <summary>
    ///  Austauschformat V2.4M
    /// </summary>
    TAF_2_4M = 3,
    // Used by the clients; not in the first list.
    TECDOC_CSV = 4,
    MASTERDATAFORMAT1 = 5,
    MASTERDATAFORMAT2 = 6,
    SSfe = 7,
    SSkf = 8,
    SSta = 9,
    SSlid = 10,
    VERSATILE = 11,
    COMFORT = 12,
    TecDocWmi1 = 13,
    TecDocWmi1Full = 14,
  }
}
