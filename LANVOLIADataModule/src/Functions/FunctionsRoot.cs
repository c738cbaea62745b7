using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LANVOLIA.DataModule.Functions.CatalogData;
using LANVOLIA.DataModule.Functions.Kundenverwaltung;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Session.SetStatistic;
using LANVOLIA.V2.Datatypes.Intern;
using LANVOLIA.V2.Datatypes.Request.Intern;
using LANVOLIA.V2.Datatypes.Request.Intern.SendError;

namespace LANVOLIA.DataModule.Functions
{
  /// <summary>Everything the DataModule offers beyond its state: the service areas and some helpers.</summary>
  public class FunctionsRoot
  {
    /// <summary>The statistic type of the environment information sent after the login.</summary>
    public const short EnvironmentStatisticType = 1;

    private readonly DataModule _DataModule;
    private Dictionary<string, InternalParameter> _InternalParameter;

    internal FunctionsRoot(DataModule dataModule)
    {
      _DataModule = dataModule;
      Connection = new Connection(dataModule);
      User = new UserFunctions(dataModule);
      Katalog = new KatalogFunctions(dataModule);
      Einspeiser = new EinspeiserFunctions(dataModule);
      DataCache = new DataCacheFunctions(dataModule);
      Searchtree = new SearchtreeFunctions(dataModule);
      TradeFilter = new TradeFilterFunctions(dataModule);
      CatalogData = new CatalogDataController(dataModule);
      Kundenverwaltung = new KundenverwaltungFunctions(dataModule);
      StyleManager = new StyleManager(dataModule);
    }

    public Connection Connection { get; private set; }
    public UserFunctions User { get; private set; }
    public KatalogFunctions Katalog { get; private set; }
    public EinspeiserFunctions Einspeiser { get; private set; }
    public DataCacheFunctions DataCache { get; private set; }
    public SearchtreeFunctions Searchtree { get; private set; }
    public TradeFilterFunctions TradeFilter { get; private set; }
    public CatalogDataController CatalogData { get; private set; }
    public KundenverwaltungFunctions Kundenverwaltung { get; private set; }
    public StyleManager StyleManager { get; private set; }

    /// <summary>The server's internal parameters by key, loaded on first use.</summary>
    public Dictionary<string, InternalParameter> InternalParameter
    {
      get
      {
        if (_InternalParameter == null)
          _InternalParameter = Connection.Value(Connection.User.GetInternalParameter(new GetInternalParameterRequest())).Parameter;
        return _InternalParameter;
      }
    }

    /// <summary>Drops everything loaded for the session (on logout).</summary>
    public void ClearData()
    {
      _InternalParameter = null;
      Katalog.Clear();
      Einspeiser.Clear();
      DataCache.Clear();
      CatalogData.ClearData();
      Kundenverwaltung.Clear();
      _DataModule.CurrentUser = null;
      _DataModule.SessionID = null;
      _DataModule.CustomerManagementSID = null;
      _DataModule.IsRestrictedMode = false;
      _DataModule.SetRights();
    }

    /// <summary>
    /// A deep copy (through the binary formatter; every type cloned is serializable). The language
    /// manager of a labelled value is not serialized: the copy takes the program's.
    /// </summary>
    public T Clone<T>(T value)
    {
      T clone = MILATIA.Cloner.Clone(value);
      MILATIA.Globalization.ILanguageManager labelled = clone as MILATIA.Globalization.ILanguageManager;
      if (labelled != null)
        labelled.LanguageManager = _DataModule.LanguageManager;
      return clone;
    }

    /// <summary>
    /// A random password of min to max characters that matches regex. Letters, digits and a few
    /// signs are drawn until one matches (a regex that none of them can match gives an error).
    /// </summary>
    public string GetPassword(int min, int max, Regex regex)
    {
      const string chars = "abcdefghijkmnopqrstuvwxyzABCDEFGHJKLMNPQRSTUVWXYZ23456789!$%&*+-_?";
      if (min < 1) min = 8;
      if (max < min) max = min;
      byte[] random = new byte[4];
      using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
      {
        for (int attempt = 0; attempt < 100000; attempt++)
        {
          rng.GetBytes(random);
          int length = min + (int)(BitConverter.ToUInt32(random, 0) % (uint)(max - min + 1));
          StringBuilder password = new StringBuilder(length);
          for (int i = 0; i < length; i++)
          {
            rng.GetBytes(random);
            password.Append(chars[(int)(BitConverter.ToUInt32(random, 0) % (uint)chars.Length)]);
          }
          if (regex == null || regex.IsMatch(password.ToString()))
            return password.ToString();
        }
      }
      throw new ArgumentException("No password of this length matches the expression " + regex, "regex");
    }

    /// <summary>Appends a line to the error trace file beside the settings.</summary>
    public void WriteErrorTrace(string text)
    {
      string file = Path.Combine(Path.GetDirectoryName(Settings.SettingsRoot.FileName), "ErrorTrace.log");
      Directory.CreateDirectory(Path.GetDirectoryName(file));
      File.AppendAllText(file, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, text, Environment.NewLine));
    }

    /// <summary>Reports an exception that ends the program, with a screenshot (JPEG bytes or null).</summary>
    public void SendError(Exception exception, string version, byte[] screenshot)
    {
      SendErrorRequest_V1 request = new SendErrorRequest_V1
      {
        ProgramVersion = version,
        KeepAlive = _DataModule.WebServiceKeepAlive,
        Expect100Continue = _DataModule.WebServiceExpect100Continue,
        ExceptionMessage = exception.Message,
        ExceptionStackTrace = exception.StackTrace,
        InnerExceptionMessage = exception.InnerException != null ? exception.InnerException.Message : null,
        InnerExceptionStackTrace = exception.InnerException != null ? exception.InnerException.StackTrace : null,
        ProgramScreenshot = screenshot
      };
      Connection.Value(Connection.User.SendError(request));
    }

    /// <summary>Sends the client's environment (system, runtime, screen, culture) as a statistic of the session.</summary>
    public void SetStatisticEnvironmentInformation()
    {
      List<KeyValue_V2> values = new List<KeyValue_V2>
      {
        new KeyValue_V2 { KeyID = 1, Value = Environment.OSVersion.ToString() },
        new KeyValue_V2 { KeyID = 2, Value = Environment.Version.ToString() },
        new KeyValue_V2 { KeyID = 3, Value = Environment.Is64BitProcess ? "x64" : "x86" },
        new KeyValue_V2 { KeyID = 4, Value = System.Globalization.CultureInfo.CurrentCulture.Name },
      };
      if (!_DataModule.RunConsole && SystemInformation.PrimaryMonitorSize.Width > 0)
        values.Add(new KeyValue_V2 { KeyID = 5, Value = SystemInformation.PrimaryMonitorSize.Width + "x" + SystemInformation.PrimaryMonitorSize.Height });
      Connection.Value(Connection.User.SetStatistic(new SetStatistic_V2 { StatisticType = EnvironmentStatisticType, KeyValues = values }));
    }
  }
}
