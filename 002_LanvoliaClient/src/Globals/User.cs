/*
 * Static shortcuts that read the current user's settings from the main data module and return each
 * as decimal, evaluated on every access.
 */
namespace Lanvolia.Client.Globals
{
  public class User
  {
    public static decimal VID_HandFlt
    {
      get { return (decimal) MainApp.DataModule.Settings.CurrentLID.VersionFilter; }
    }
    public static decimal Sprache_Data
    {
      get { return (decimal) MainApp.DataModule.Settings.SprNrData; }
    }
    public static decimal LID
    {
      get { return (decimal) MainApp.DataModule.Settings.LID; }
    }
    public static decimal KID { get { return (decimal) MainApp.DataModule.Settings.KID; } }
  }
}
