namespace LANVOLIA.V2.Datatypes.Enums
{
  /// <summary>
  /// Definiert die Optionen für die Wahl des EpseudoArticleGenerateMode
  /// </summary>
  public enum EPseudoArticleGenerateMode
  {
    /// <summary>
    /// Pseudoartikel wird nicht erzeugt
    /// </summary>
    None = 0,

    /// <summary>
    /// Alle Feltervarianten werden erzeugt
    /// </summary>
    All = 1,

    /// <summary>
    /// Nur Pseudoartikel, die unter jeden angelegten Filter fallen
    /// </summary>
    OnlyPseudoArticle = 2,
  }
}
