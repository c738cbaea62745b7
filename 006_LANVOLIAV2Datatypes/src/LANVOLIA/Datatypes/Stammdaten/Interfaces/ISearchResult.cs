namespace LANVOLIA.Datatypes.Stammdaten.Interfaces
{
  using System.Drawing;

  /// <summary>
  /// Search result row exposing the available VID with its label and the licensee.
  /// </summary>
  public interface ISearchResult
  {
    /// <summary>
    /// Paired with AvailableVIDBez, which holds its display text.
    /// </summary>
    short AvailableVID { get; set; }

    string AvailableVIDBez { get; set; }

    /// <summary>
    /// Die Herstellerdaten des Datenbestandes nach denen in der Search gesucht werden kann
    /// Wird dieser Wert ignoriert (=null), wird dieser Wert ignoriert
    /// </summary>
    LANVOLIA.V2.Datatypes.Intern.Licensee Licensee { get; set; }

    /// <summary>
    /// Gibt das Icon des Lizenzgeber zurück
    /// </summary>
    Bitmap LIDIcon { get; }

    /// <summary>
    /// Gibt die LID zurück
    /// </summary>
    short LID { get; set; }

  }
}
