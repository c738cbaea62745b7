using System;
using System.Drawing;
using System.Xml.Serialization;
using LANVOLIA.Datatypes.Stammdaten.Interfaces;

namespace LANVOLIA.Datatypes.Stammdaten
{
  /// <summary>
  /// One hit of the data-supplier search; the licensee icon comes from the licensee set on it.
  /// </summary>
  [Serializable]
  public class SearchEinspeiser : ISearchResult
  {
    public int ID { get; set; }

    public string Match { get; set; }

    public string Alias { get; set; }

    public short LID { get; set; }

    public short AvailableVID { get; set; }

    public string AvailableVIDBez { get; set; }

    [XmlIgnore]
    public LANVOLIA.V2.Datatypes.Intern.Licensee Licensee { get; set; }

    [XmlIgnore]
    public Bitmap LIDIcon
    {
      get { return this.Licensee != null ? this.Licensee.Icon : null; }
    }
  }
}
