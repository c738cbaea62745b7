using System;

namespace LANVOLIA.Datatypes
{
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
