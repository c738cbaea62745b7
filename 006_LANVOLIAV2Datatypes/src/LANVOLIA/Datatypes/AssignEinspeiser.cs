using System;
using System.Drawing;
using System.Xml.Serialization;

namespace LANVOLIA.Datatypes
{
  /// <summary>
  /// A data supplier as the assignment lists show it; the licensee icon comes from its licensee.
  /// </summary>
  [Serializable]
  public class AssignEinspeiser
  {
    public int ID { get; set; }

    public short LID { get; set; }

    public string Alias { get; set; }

    public LANVOLIA.V2.Datatypes.Intern.Licensee Licensee { get; set; }

    [XmlIgnore]
    public Bitmap LIDIcon
    {
      get { return this.Licensee != null ? this.Licensee.Icon : null; }
    }
  }
}
