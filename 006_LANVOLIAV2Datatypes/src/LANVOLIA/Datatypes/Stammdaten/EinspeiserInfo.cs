using System;
using System.Collections.Generic;

namespace LANVOLIA.Datatypes.Stammdaten
{
  /// <summary>
  /// A data supplier of a licensee: number, match code, alias, its number at the supplier
  /// (EinspKID / KIDEinsp) and the generic articles it delivers.
  /// </summary>
  [Serializable]
  public class EinspeiserInfo
  {
    public int ID { get; set; }

    public string Match { get; set; }

    public string Alias { get; set; }

    public short LID { get; set; }

    public int EinspKID { get; set; }

    public int KIDEinsp { get; set; }

    public List<int> GenArts { get; set; }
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

    public List<MasterDataKeyValue> KeyValues { get; set; }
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

  /// <summary>
  /// A data supplier as the assignment lists show it.
  /// </summary>
  [Serializable]
  public class AssignEinspeiser
  {
    public int ID { get; set; }

    public short LID { get; set; }

    public string Alias { get; set; }
  }
}
