namespace LANVOLIA.V2.Datatypes.MasterData.Interfaces
{
  /// <summary>
  /// Schnittstellendefinition für ein sortierbares Objekt.
  /// </summary>
  public interface ISortable<T>
  {
    /// <summary>
    /// ObjektID (sollte je Objekttyp einzigartig sein)
    /// </summary>
    T ID { get; set; }

    /// <summary>
    /// Beschreibung (kann als "GUI-Anzeigetext" genutzt werden)
    /// </summary>
    string Description { get; set; }

    /// <summary>
    /// Sortierkriterium (kleiner "Wert" steht oben)
    /// </summary> 
    short SortID { get; set; }

    }//end interface
}//end namespace
