using System;
using System.Collections.Generic;

namespace LANVOLIA.Datatypes.Stammdaten
{
  /// <summary>
  /// A data supplier of a licensee: number, match code, alias, the catalogues assigned to it
  /// (EinspKID) and those it may be assigned to (KIDEinsp), and whether it delivers generic
  /// articles.
  /// </summary>
  [Serializable]
  public class EinspeiserInfo
  {
    public int ID { get; set; }

    public string Match { get; set; }

    public string Alias { get; set; }

    public short LID { get; set; }

    public List<short> EinspKID { get; set; }

    public List<short> KIDEinsp { get; set; }

    public bool GenArts { get; set; }
  }

  /// <summary>
  /// What a licensee adds to a data supplier: the manufacturer number, the data version it is
  /// available from, and its key values.
  /// </summary>
  [Serializable]
  public class EinspeiserExtraData
  {
    public int HerNr { get; set; }

    public short AvailableVersion { get; set; }

    public List<LANVOLIA.KndVerw.V3.Datatypes.KeyValue> KeyValues { get; set; }
  }

  /// <summary>
  /// A key value of master data (key number and stored text).
  /// </summary>
  [Serializable]
  public class MasterDataKeyValue
  {
    public short Key { get; set; }

    public string Value { get; set; }
  }
}
