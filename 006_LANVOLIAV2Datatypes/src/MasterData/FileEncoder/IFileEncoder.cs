using System;
using System.Text;

namespace LANVOLIA.V2.Datatypes.MasterData.FileEncoder
{
  /// <summary>
  /// Interface für den Zugriff auf das
  /// entsprechender ReplaceCharacterArray
  /// </summary>
  public interface IFileEncoder
  {
    /// <summary>
    /// Konvertiert den Text nach der übergebenen Sprach-Nr (SPR)
    /// </summary>
    /// <param name="sprNr">Sprachnummer</param>
    /// <param name="text">Der zu konvertierende Text</param>
    /// <returns>Der konvertierte Text</returns>
    string Convert(short sprNr, string text);

    /// <summary>
    /// Konvertiert den Text nach DOS Grundschema
    /// </summary>
    /// <param name="text">Der zu konvertierende Text</param>
    /// <returns>Der konvertierte Text</returns>
    string Convert(string text);

    /// <summary>
    /// Gibt den ganz normalen DOS Zeichensatz zurück
    /// </summary>
    System.Text.Encoding FileEncoding { get; }
  }
}
