/*
 * Serializable reply containers. Each snake_case class pairs a return_value with an int
 * error_code. GetBackString and GetBackByteArray instead extend BaseGetBack and carry their
 * payload in a public Data field. Callers read whichever field the reply type defines after
 * deserialization.
 */
using LANVOLIA.Datatypes.Stammdaten;
using LANVOLIA.V2.Datatypes.MasterData;
using System;
using System.Collections.Generic;
namespace LANVOLIA.Datatypes.BackTypes
{
  using MILATIA.Globalization;
  using LANVOLIA.V2.Datatypes.Intern;
  using LANVOLIA.V2.Datatypes.MasterData;
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// Back-Klasse für einen String Wert
  /// </summary>
  [Serializable]
  public class GetBackString : MILATIA.Web.Services.BackTypes.BaseGetBack
  {
    /// <summary>
    /// Der String Wert
    /// </summary>
    public string Data;
  }

  [Serializable]
  public class get_back_einspeiserextradata
  {
    /// <summary>
    /// Explicitly starts as null, so a reply whose value was never assigned carries null here.
    /// </summary>
    public EinspeiserExtraData return_value = null;
    /// <summary>
    /// Like every error_code here, it is 0 until assigned.
    /// </summary>
    public int error_code;
  }

  [Serializable]
  public class get_back_einspeiserinfo
  {
    public EinspeiserInfo return_value = null;
    public int error_code;
  }

  [Serializable]
  public class get_back_keyvalues
  {
    public List<MasterDataKeyValue> return_value = null;
    public int error_code;
  }

  [Serializable]
  public class get_back_searcheinspeisers
  {
    public List<SearchEinspeiser> return_value = null;

    public int error_code;
  }

  [Serializable]
  public class get_back_assigneinspeisers
  {
    public List<AssignEinspeiser> return_value = null;

    public int error_code;
  }

  [Serializable]
  public class get_back_catalog
  {
    /// <summary>
    /// This field has no initializer, but as a reference field it is still null until assigned,
    /// just like the explicitly nulled ones above.
    /// </summary>
    public List<Catalog> return_value;
    public int error_code;
  }

  [Serializable]
  public class get_back_mdmlanguages
  {
    public List<Language> return_value;
    public int error_code;
  }

  [Serializable]
  public class get_back_licensee
  {
    public List<Licensee> return_value;
    public int error_code;
  }

  [Serializable]
  public class get_back_short
  {
    /// <summary>
    /// Starts at -1 rather than the default 0, so an unassigned value does not look like a stored
    /// 0.
    /// </summary>
    public short return_value = -1;
    public int error_code;
  }

  [Serializable]
  public class get_back_shorts
  {
    public List<short> return_value;
    public int error_code;
  }

  [Serializable]
  public class get_back_versions
  {
    public List<MasterDataVersion> return_value;
    public int error_code;
  }

  /// <summary>
  /// Back-Klasse für einen Byte-Array Wert
  /// </summary>
  [Serializable]
  public class GetBackByteArray : MILATIA.Web.Services.BackTypes.BaseGetBack
  {
    /// <summary>
    /// Der Byte-Array Wert
    /// </summary>
    public byte[] Data;
  }
}
