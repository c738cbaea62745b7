using System;
using System.Collections.Generic;
using System.Text;

namespace LANVOLIA.DataModule
{
  /// <summary>
  /// The command line of the program. Each argument is "/Name=value" or a bare "/Flag"; a leading
  /// "-" works as well and names are not case sensitive. ToString gives a command line that
  /// GetArguments reads back to the same values (the updater restarts the program with it).
  /// </summary>
  [Serializable]
  public class Arguments
  {
    public string Username { get; set; }
    public string Password { get; set; }
    public short? CatalogID { get; set; }
    public bool Auostart { get; set; }
    public bool OnlyUpdate { get; set; }
    public bool NoUpdate { get; set; }
    public bool ShowErrMsg { get; set; }
    public bool DevMode { get; set; }

    public static Arguments GetArguments(string[] args)
    {
      Arguments arguments = new Arguments();
      if (args == null)
        return arguments;

      foreach (string arg in args)
      {
        if (string.IsNullOrEmpty(arg) || (arg[0] != '/' && arg[0] != '-'))
          continue;

        string name = arg.Substring(1);
        string value = null;
        int pos = name.IndexOfAny(new[] { '=', ':' });
        if (pos >= 0)
        {
          value = name.Substring(pos + 1);
          name = name.Substring(0, pos);
        }

        switch (name.ToLowerInvariant())
        {
          case "username": arguments.Username = value; break;
          case "password": arguments.Password = value; break;
          case "catalogid":
            short catalogID;
            arguments.CatalogID = short.TryParse(value, out catalogID) ? catalogID : (short?)null;
            break;
          case "autostart": arguments.Auostart = GetFlag(value); break;
          case "onlyupdate": arguments.OnlyUpdate = GetFlag(value); break;
          case "noupdate": arguments.NoUpdate = GetFlag(value); break;
          case "showerrmsg": arguments.ShowErrMsg = GetFlag(value); break;
          case "devmode": arguments.DevMode = GetFlag(value); break;
        }
      }
      return arguments;
    }

    private static bool GetFlag(string value)
    {
      // A bare flag is on; "/Flag=false" or "/Flag=0" turns it off.
      if (value == null)
        return true;
      bool flag;
      if (bool.TryParse(value, out flag))
        return flag;
      return value != "0";
    }

    /// <summary>
    /// The arguments as one command line, quoted by the Windows rules (which Mono follows as well),
    /// so that the process started with it gets the same string[] back.
    /// </summary>
    public override string ToString()
    {
      List<string> parts = new List<string>();
      if (Username != null) parts.Add(Quote("/Username=" + Username));
      if (Password != null) parts.Add(Quote("/Password=" + Password));
      if (CatalogID.HasValue) parts.Add("/CatalogID=" + CatalogID.Value);
      if (Auostart) parts.Add("/Autostart");
      if (OnlyUpdate) parts.Add("/OnlyUpdate");
      if (NoUpdate) parts.Add("/NoUpdate");
      if (ShowErrMsg) parts.Add("/ShowErrMsg");
      if (DevMode) parts.Add("/DevMode");
      return string.Join(" ", parts);
    }

    private static string Quote(string arg)
    {
      if (arg.Length > 0 && arg.IndexOfAny(new[] { ' ', '\t', '"' }) < 0)
        return arg;

      // Backslashes count only before a quote: they are doubled there, and the quote escaped.
      StringBuilder sb = new StringBuilder("\"");
      int backslashes = 0;
      foreach (char c in arg)
      {
        if (c == '\\')
        {
          backslashes++;
          continue;
        }
        if (c == '"')
          sb.Append('\\', backslashes * 2 + 1);
        else
          sb.Append('\\', backslashes);
        backslashes = 0;
        sb.Append(c);
      }
      sb.Append('\\', backslashes * 2);
      sb.Append('"');
      return sb.ToString();
    }
  }
}
