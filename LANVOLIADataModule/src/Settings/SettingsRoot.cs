/*
 * Holds the client's settings as one object tree that XmlSerializer reads from and writes to a
 * file under the user's application-data folder. Load deserializes that file, or falls back to
 * defaults, and then attaches the DataModule that CurrentLID and CurrentKID look their values up
 * in. Save writes the whole tree back. Members XmlSerializer cannot handle (colours, dictionaries,
 * the plain password) are marked XmlIgnore. Each has a public companion property in a form
 * XmlSerializer can write (ARGB numbers, arrays, an encrypted string), which converts in its
 * getter and setter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using LANVOLIA.DataModule.Settings.TradeFilter;
using LANVOLIA.V2.Datatypes.Intern;

namespace LANVOLIA.DataModule.Settings
{
  /// <summary>
  /// The client settings, kept as XML in the user's application-data folder
  /// (LANVOLIA/Settings.xml). The service addresses are settings; by default they point at this
  /// machine.
  /// </summary>
  [Serializable]
  [XmlRoot("Settings")]
  public class SettingsRoot
  {
    public const string DefaultBaseUrl = "http://127.0.0.1:8080/";

    /// <summary>
    /// Private, so XmlSerializer never writes it. Load sets it after deserializing. An instance
    /// made only by the constructor keeps it null, and then CurrentLID and CurrentKID throw.
    /// </summary>
    private DataModule _DataModule;

    /// <summary>The settings file; the default lies in the application-data folder.</summary>
    public static string FileName = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LANVOLIA"), "Settings.xml");

    public short LID { get; set; }
    public short KID { get; set; }
    public short SprNrData { get; set; }
    public short SprNrApp { get; set; }
    public bool MinimizeToTray { get; set; }

    public LoginInfoSettings LoginInfo { get; set; }
    public WebServicesSettings WebServices { get; set; }
    public TreePartsSettings TreeParts { get; set; }
    public ExportSettings Export { get; set; }
    public KundenverwaltungSettings Kundenverwaltung { get; set; }
    public CatalogDataSettings CatalogData { get; set; }
    public DataSupplierSettings DataSupplier { get; set; }
    public EinspeiserImportSettings EinspeiserImport { get; set; }

    public SettingsRoot()
    {
      // XmlSerializer runs this constructor before it sets the values read from the file. Every
      // value set here therefore stays when the file has no element for it; for example, a file
      // without a WebServices element still gets the default URLs.
      SprNrData = 1;
      SprNrApp = 1;
      LoginInfo = new LoginInfoSettings();
      WebServices = new WebServicesSettings();
      TreeParts = new TreePartsSettings();
      Export = new ExportSettings();
      Kundenverwaltung = new KundenverwaltungSettings();
      CatalogData = new CatalogDataSettings();
      DataSupplier = new DataSupplierSettings();
      EinspeiserImport = new EinspeiserImportSettings();
    }

    /// <summary>The licensee chosen by LID.</summary>
    [XmlIgnore]
    public Licensee CurrentLID
    {
      get { return _DataModule.Functions.Katalog.LIDs[LID]; }
    }

    /// <summary>The catalogue chosen by KID.</summary>
    [XmlIgnore]
    public Catalog CurrentKID
    {
      get { return _DataModule.Functions.Katalog.KIDs[KID]; }
    }

    /// <summary>Reads the settings file; a missing or unreadable file gives the defaults.</summary>
    public static SettingsRoot Load(DataModule dataModule)
    {
      SettingsRoot settings = null;
      // When the file is missing, or reading fails in any way (locked file, broken XML, a value
      // that fails to convert), settings stays null. The defaults are then used below, and the
      // error itself is dropped.
      if (File.Exists(FileName))
      {
        try
        {
          using (FileStream stream = File.OpenRead(FileName))
            settings = (SettingsRoot)new XmlSerializer(typeof(SettingsRoot)).Deserialize(stream);
        }
        catch (Exception)
        {
          settings = null;
        }
      }
      settings = settings ?? new SettingsRoot();
      settings._DataModule = dataModule;
      return settings;
    }

    /// <summary>Writes the settings file; false when it could not be written.</summary>
    public bool Save()
    {
      try
      {
        Directory.CreateDirectory(Path.GetDirectoryName(FileName));
        // The tree is serialized into a separate file first, so an exception during serialization
        // leaves the existing settings file untouched.
        string tempFile = FileName + ".tmp";
        using (FileStream stream = File.Create(tempFile))
          new XmlSerializer(typeof(SettingsRoot)).Serialize(stream, this);
        // File.Move throws when the target exists, so the old file is deleted just before the
        // move.
        if (File.Exists(FileName))
          File.Delete(FileName);
        File.Move(tempFile, FileName);
        return true;
      }
      catch (Exception)
      {
        // Any failure (no access, full disk, serialization error) is reported only as false. The
        // temporary file may remain.
        return false;
      }
    }
  }

  [Serializable]
  public class LoginInfoSettings
  {
    /// <summary>
    /// Extra input to DPAPI. Unprotect succeeds only with the same bytes that Protect used, so
    /// changing this makes every saved password unreadable, and each one falls back to null.
    /// </summary>
    private static readonly byte[] Entropy = Encoding.UTF8.GetBytes("LANVOLIA.DataModule.LoginInfo");

    public string Username { get; set; }

    /// <summary>The password in plain text; on disk it is kept only encrypted for this user.</summary>
    [XmlIgnore]
    public string Password { get; set; }

    public short? CatalogID { get; set; }
    public bool SaveUsernamePassword { get; set; }
    public bool AutomaticLogin { get; set; }

    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public string PasswordProtected
    {
      get
      {
        // Returning null when the password is empty or saving is turned off makes XmlSerializer
        // leave the element out, so no password reaches the file.
        if (string.IsNullOrEmpty(Password) || !SaveUsernamePassword)
          return null;
        // DataProtectionScope.CurrentUser ties the encrypted bytes to the Windows user account.
        // Base64 turns them into text for the XML element.
        return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(Password), Entropy, DataProtectionScope.CurrentUser));
      }
      set
      {
        try
        {
          // The setter does not check SaveUsernamePassword, and an empty or missing value gives a
          // null password. A value that is not Base64 raises FormatException, which this catch
          // does not take, so it ends in Load's catch and all settings revert to defaults.
          Password = string.IsNullOrEmpty(value) ? null : Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(value), Entropy, DataProtectionScope.CurrentUser));
        }
        catch (CryptographicException)
        {
          // Written by another user or machine: the password has to be typed again.
          Password = null;
        }
      }
    }
  }

  [Serializable]
  public class WebServicesSettings
  {
    public WebServicesSettings()
    {
      // Both URLs start at DefaultBaseUrl. KeepAlive and Expect100Continue are on unless the file
      // says otherwise.
      BaseUrl = SettingsRoot.DefaultBaseUrl;
      KndVerwFallbackUrl = SettingsRoot.DefaultBaseUrl;
      KeepAlive = true;
      Expect100Continue = true;
      Proxy = new MILATIA.Net.Proxy();
      FTPProxy = new MILATIA.Net.Proxy();
    }

    /// <summary>Base URL of the catalogue services.</summary>
    public string BaseUrl { get; set; }

    /// <summary>Customer-management URL used when the user has none (and for the restricted login).</summary>
    public string KndVerwFallbackUrl { get; set; }

    public bool KeepAlive { get; set; }
    public bool Expect100Continue { get; set; }
    public bool EnableFTPS { get; set; }
    public MILATIA.Net.Proxy Proxy { get; set; }
    public MILATIA.Net.Proxy FTPProxy { get; set; }

    /// <summary>Which of the user's customer-management URLs is used; 0 means the first.</summary>
    public int KndVerwUrlID { get; set; }

    public V2.Datatypes.Enums.EFTPMode FTPMode { get; set; }
    public V2.Datatypes.Enums.EFTPProxyMode FTPProxyMode { get; set; }
  }

  [Serializable]
  public class TreePartsSettings
  {
    public TreePartsSettings()
    {
      ColorNew = Color.Green;
      ColorDelete = Color.Red;
      ColorChangeBez = Color.Blue;
      ColorChangeValue = Color.DarkOrange;
      ColorChangeBezValue = Color.Purple;
    }

    public bool ShowUpdates { get; set; }

    [XmlIgnore] public Color ColorNew { get; set; }
    [XmlIgnore] public Color ColorDelete { get; set; }
    [XmlIgnore] public Color ColorChangeBez { get; set; }
    [XmlIgnore] public Color ColorChangeValue { get; set; }
    [XmlIgnore] public Color ColorChangeBezValue { get; set; }

    // The colours as ARGB numbers, since XmlSerializer cannot write a Color.
    [Browsable(false)] public int ColorNewArgb { get { return ColorNew.ToArgb(); } set { ColorNew = Color.FromArgb(value); } }
    /// <summary>
    /// ToArgb packs alpha, red, green and blue into one int; for example, Color.Red gives
    /// 0xFFFF0000 (-65536). FromArgb rebuilds an unnamed colour, so after a load it no longer
    /// Equals Color.Red, though its channels match.
    /// </summary>
    [Browsable(false)] public int ColorDeleteArgb { get { return ColorDelete.ToArgb(); } set { ColorDelete = Color.FromArgb(value); } }
    [Browsable(false)] public int ColorChangeBezArgb { get { return ColorChangeBez.ToArgb(); } set { ColorChangeBez = Color.FromArgb(value); } }
    [Browsable(false)] public int ColorChangeValueArgb { get { return ColorChangeValue.ToArgb(); } set { ColorChangeValue = Color.FromArgb(value); } }
    [Browsable(false)] public int ColorChangeBezValueArgb { get { return ColorChangeBezValue.ToArgb(); } set { ColorChangeBezValue = Color.FromArgb(value); } }
  }

  [Serializable]
  public class ExportSettings
  {
    public ExportSettings()
    {
      ExportPath = Path.GetTempPath();
      FileExtension = "txt";
      Data = new List<byte>();
      LIDs = new List<short>();
      Sprachen = new List<short>();
      Trees = new List<int>();
    }

    public string ExportPath { get; set; }
    public string FileExtension { get; set; }
    public LANVOLIA.Datatypes.ECharCode CharCode { get; set; }
    public V2.Datatypes.MasterData.Enums.EDataFormat ExportFormat { get; set; }
    public bool UseLID { get; set; }
    public List<byte> Data { get; set; }
    public List<short> LIDs { get; set; }
    public List<short> Sprachen { get; set; }
    public List<int> Trees { get; set; }
  }

  [Serializable]
  public class KundenverwaltungSettings
  {
    public KundenverwaltungSettings()
    {
      // Statistic is created here so that a file without that element still gives an object.
      MaxOpenCustomer = 5;
      Statistic = new StatisticSettings();
    }

    public int Trader { get; set; }
    public short MaxOpenCustomer { get; set; }
    public short SearchType { get; set; }
    public short StatisticSystem { get; set; }
    public bool IsLikeSearch { get; set; }
    public bool LoadOnlyCatalogueTrader { get; set; }
    public StatisticSettings Statistic { get; set; }
  }

  [Serializable]
  public class StatisticSettings
  {
    public bool AdvancedGEOStatistic { get; set; }
  }

  [Serializable]
  public class CatalogDataSettings
  {
    public CatalogDataSettings()
    {
      TradeFilterSettings = new Dictionary<short, TradeFilterSettings>();
    }

    /// <summary>The trade reference chosen last (none before the first choice).</summary>
    public int? LastSelectedTradeReference { get; set; }

    /// <summary>The trade-filter settings per licensee.</summary>
    [XmlIgnore]
    public Dictionary<short, TradeFilterSettings> TradeFilterSettings { get; set; }

    /// <summary>
    /// XmlSerializer cannot write a Dictionary, so the dictionary is XmlIgnore and this array is
    /// what goes into the file.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TradeFilterSettings[] TradeFilterSettingsArray
    {
      // Copies the values in the dictionary's enumeration order. The keys are not written, since
      // each entry's LicenseeID restores them.
      get { return new List<TradeFilterSettings>(TradeFilterSettings.Values).ToArray(); }
      set
      {
        // Replaces the dictionary rather than adding to it, and a null array gives an empty one.
        // Of two entries with the same LicenseeID, the later wins: licensees 3, 5, 3 leave two
        // keys, with the second 3 stored.
        TradeFilterSettings = new Dictionary<short, TradeFilterSettings>();
        if (value != null)
          foreach (TradeFilterSettings settings in value)
            TradeFilterSettings[settings.LicenseeID] = settings;
      }
    }
  }

  [Serializable]
  public class DataSupplierSettings
  {
    public string AssignedExportPath { get; set; }
    public string GenArtExportPath { get; set; }
  }

  [Serializable]
  public class EinspeiserImportSettings
  {
    public short LID { get; set; }
    public string PathData { get; set; }
  }
}
