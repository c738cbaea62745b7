using System;
using System.IO;
using LANVOLIA.DataModule;
using LANVOLIA.DataModule.Settings;
using LANVOLIA.Tests.LanvoliaServer;

namespace LANVOLIA.Tests.LANVOLIADataModule
{
  /// <summary>
  /// (The tests that make a DataModule share one collection: the settings file name is static.)
  /// A DataModule whose settings point at a stand-in server started for the test class, logged in
  /// as the seed's administrator (settings file in a temporary folder).
  /// </summary>
  public sealed class DataModuleFixture : IDisposable
  {
    public ServerFixture Server { get; private set; }
    public LANVOLIA.DataModule.DataModule DataModule { get; private set; }

    public DataModuleFixture()
    {
      Server = new ServerFixture();
      try
      {
        SettingsRoot.FileName = Path.Combine(Path.Combine(Path.GetTempPath(), "dm-tests-" + Guid.NewGuid().ToString("N")), "Settings.xml");
        DataModule = new LANVOLIA.DataModule.DataModule(Arguments.GetArguments(new[] { "/NoUpdate" }), true);
        // The program reads its texts next to itself; under the test runner that is the test folder.
        typeof(LANVOLIA.DataModule.DataModule).GetProperty("LanguageManager").SetValue(DataModule, new MILATIA.Globalization.LanguageManager(Path.GetDirectoryName(typeof(DataModuleFixture).Assembly.Location)));
        DataModule.Settings.WebServices.BaseUrl = Server.BaseUrl;
        DataModule.Settings.WebServices.KndVerwFallbackUrl = Server.BaseUrl;
        DataModule.Settings.LID = 10;
        DataModule.Settings.KID = 101;
        DataModule.WebServicesBaseUrl = Server.BaseUrl;
        var login = DataModule.Functions.User.LoginCustomerUser("admin", "admin", null);
        if (login.Code != MILATIA.Enums.EError.None)
          throw new InvalidOperationException("login failed: " + login.Code + " " + login.ErrorMessage);
        DataModule.InitWebServices(false);
      }
      catch
      {
        // xunit does not dispose a fixture whose constructor failed: the server is ended here.
        Server.Dispose();
        throw;
      }
    }

    public void Dispose()
    {
      Server.Dispose();
    }
  }
}
