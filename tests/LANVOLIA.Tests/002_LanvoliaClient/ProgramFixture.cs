/*
 * Starts a ServerFixture and points SettingsRoot at a new Settings.xml in a temporary folder. That
 * file names licensee 10, language 4 and the server's base URL. One DataModule built from these
 * settings is handed to MainApp, MainAppTemp, Services and MSG. The fixture then logs in as admin
 * and copies the DataModule's web-service settings and data version into Services. Dispose logs
 * out, restores the previous settings file name, stops the server and deletes the folder.
 */
using System;
using System.IO;
using LANVOLIA.DataModule;
using LANVOLIA.DataModule.Settings;
using LANVOLIA.Tests.LanvoliaServer;
using Lanvolia.Client;
using Lanvolia.Client.Globals;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>
    /// The program logged in at the stand-in server as the seed user, as MainApp, DlgLogin and
    /// DlgLoading leave it: MainApp.DataModule set, the old services set up.
    /// </summary>
    public sealed class ProgramFixture : IDisposable
    {
        private readonly ServerFixture server = new ServerFixture();
        /// <summary>
        /// Kept so that Dispose can put back the settings file name that was in effect before the
        /// fixture ran.
        /// </summary>
        private readonly string settingsFile = SettingsRoot.FileName;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "lanvolia-program-" + Guid.NewGuid().ToString("N"));

        public ProgramFixture()
        {
            Directory.CreateDirectory(folder);
            SettingsRoot.FileName = Path.Combine(folder, "Settings.xml");
            File.WriteAllText(SettingsRoot.FileName, "<Settings><LID>10</LID><SprNrData>4</SprNrData><SprNrApp>4</SprNrApp><WebServices><BaseUrl>" + server.BaseUrl + "</BaseUrl></WebServices></Settings>");

            LANVOLIA.DataModule.DataModule dm = new LANVOLIA.DataModule.DataModule(new Arguments(), false);
            MainApp.DataModule = dm;
            LANVOLIA.Client.V2.MainAppTemp.Me.DataModule = dm;
            Services.Init(dm);
            MSG.LanguageManager = dm.LanguageManager;
            // Throwing here fails the whole fixture at once when login breaks, rather than each
            // test failing later.
            if (dm.Functions.User.LoginCustomerUser("admin", "admin", null).Code != MILATIA.Enums.EError.Code0)
                throw new InvalidOperationException("the seed user cannot log in");
            Services.Set_KeepAlive(dm.Settings.WebServices.KeepAlive);
            Services.Set_Expect100Continue(dm.Settings.WebServices.Expect100Continue);
            Services.Set_URL(dm.Settings.WebServices.BaseUrl, dm.Settings.WebServices.Proxy);
            dm.InitWebServices(false);
            Services.Set_Version(dm.Settings.CurrentLID.VersionData);
        }

        public void Dispose()
        {
            // Logout errors are swallowed so that the settings name, the server and the folder are
            // still cleaned up.
            try { MainApp.DataModule.Functions.User.LogoutCustomerUser(); } catch { }
            SettingsRoot.FileName = settingsFile;
            server.Dispose();
            Directory.Delete(folder, true);
        }
    }
}
