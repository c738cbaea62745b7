using System;
using System.Configuration;
using System.IO;

namespace MILATIA.Base.Helper
{
  /// <summary>
  /// Appends lines to the framework's log file. The file is named by the app setting "LogFile";
  /// without it, MILATIA.log in the temp folder is used. Callers pass text that already carries
  /// its time stamp.
  /// </summary>
  public static class LogHelper
  {
    private static readonly object _lock = new object();

    public static string LogFile
    {
      get
      {
        string file = ConfigurationManager.AppSettings["LogFile"];
        return String.IsNullOrEmpty(file) ? Path.Combine(Path.GetTempPath(), "MILATIA.log") : file;
      }
    }

    public static void Add(string text)
    {
      lock (_lock)
      {
        File.AppendAllText(LogFile, text + Environment.NewLine);
      }
    }
  }
}
