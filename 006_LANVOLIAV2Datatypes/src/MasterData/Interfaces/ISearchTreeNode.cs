namespace LANVOLIA.V2.Datatypes.MasterData.Interfaces
{
  using System.Collections.Generic;

  /// <summary>
  /// Schnittstellendefinition für einen Suchbaumknoten.
  /// </summary>
  public interface ISearchTreeNode
  {
    /// <summary>
    /// Kindknoten
    /// </summary>
    Dictionary<int, SearchTreeNode> ChildNodes { get; set; }

    /// <summary>
    /// Gibt das Array der Kindknoten zurück.
    /// </summary>
    SearchTreeNode[] ChildNodesArray { get; set; }
  }
}
