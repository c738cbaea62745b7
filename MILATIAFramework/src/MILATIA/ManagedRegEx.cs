using System.Text.RegularExpressions;

namespace MILATIA
{
  /// <summary>
  /// Shared, compiled regular expressions.
  /// </summary>
  public static class ManagedRegEx
  {
    /// <summary>
    /// Matches every character that is not a letter or a digit, so Replace(s, "") keeps only
    /// letters and digits ("4Y-110" gives "4Y110").
    /// </summary>
    public static readonly Regex OnlyAlphaNumeric = new Regex(@"[^\p{L}\p{Nd}]", RegexOptions.Compiled);
  }
}
