/*
 * Resolves localized texts by numeric id through the shared LanguageManager, which must be
 * assigned first; until then every Get returns null.
 */
using MILATIA.Globalization;

namespace Lanvolia.Client.Globals
{
  public class MSG
  {
    public static LanguageManager LanguageManager;
    public static string Get(decimal bezNr)
    {
      if(LanguageManager != null)
        return MSG.LanguageManager.GetText((int) bezNr);
      else
        return null;
    }
    /// <summary>
    /// Each enum overload casts its value through short to decimal, and the base overload then
    /// casts it to int.
    /// </summary>
    public static string Get(MSG_LAB msg)
    {
      return MSG.Get((decimal) (short) msg);
    }
    public static string Get(MSG_BUT msg)
    {
      return MSG.Get((decimal) (short) msg);
    }
    public static string Get(MSG_DLG msg)
    {
      return MSG.Get((decimal) (short) msg);
    }
    public static string Get(MSG_ERR msg)
    {
      return MSG.Get((decimal) (short) msg);
    }
  }
}
