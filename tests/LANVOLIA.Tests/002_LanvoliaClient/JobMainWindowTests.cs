/*
 * Starts the real main window the way the program's entry point does, against a throw-away server,
 * then runs one of its menu, tray or timer handlers per test. MainWindowFixture owns the shared
 * state: a temporary folder with the client Settings.xml and Updater.config, the process-wide
 * settings path, the updater environment variable and MainApp.Run. All of these are captured when
 * the fixture is built and restored in Dispose. Each test calls Start, which resets the static
 * managers, shows the window, raises Activated and answers the login as the seed admin. Tests then
 * invoke private handlers by name and check the session service, the registry, the settings XML or
 * the window state. They close through Close, so leftover dialogs are disposed before the window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTree;
using LANVOLIA.Client.V2.Dialogs;
using LANVOLIA.DataModule;
using LANVOLIA.DataModule.Settings;
using LANVOLIA.Tests.ClientV2;
using LANVOLIA.Tests.LanvoliaServer;
using Lanvolia.Client;
using Lanvolia.Client.Dialogs;
using Microsoft.Win32;
using MILATIA.Web.Services;
using MILATIA.Windows.Updater;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>
    /// The program's GUI start as Main makes it (MainApp.Run set, the updater installed as 003
    /// installs it, the client settings naming the stand-in server), up to the logged-in main window.
    /// </summary>
    public sealed class MainWindowFixture : IDisposable
    {
        /// <summary>
        /// The environment variable through which the updater finds its settings file, as the
        /// headless test also sets it.
        /// </summary>
        private const string Variable = "MILATIA_UPDATER_SETTINGS";
        /// <summary>
        /// These three initialisers run before the constructor body changes the values, so Dispose
        /// can put back what the rest of the test run expects.
        /// </summary>
        private readonly string settingsFile = SettingsRoot.FileName;
        private readonly string previous = Environment.GetEnvironmentVariable(Variable);
        private readonly bool run = MainApp.Run;

        public readonly ServerFixture Server = new ServerFixture();
        /// <summary>
        /// A fresh GUID in "N" form (32 hex digits, no hyphens) keeps each fixture's folder apart.
        /// Dispose deletes it with everything in it.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "lanvolia-main-" + Guid.NewGuid().ToString("N"));

        public MainWindowFixture()
        {
            // The inst subfolder is the InstallFolder that Updater.config names relative to it. It
            // exists before the updater is installed.
            Directory.CreateDirectory(Path.Combine(Folder, "inst"));
            SettingsRoot.FileName = Path.Combine(Folder, "Settings.xml");
            // MinimizeToTray true is what the autostart test relies on. BaseUrl sends every web
            // service call of the client to this fixture's server.
            File.WriteAllText(SettingsRoot.FileName, "<Settings><LID>10</LID><SprNrData>4</SprNrData><SprNrApp>4</SprNrApp><MinimizeToTray>true</MinimizeToTray><WebServices><BaseUrl>" + Server.BaseUrl + "</BaseUrl></WebServices></Settings>");
            // The updater settings point at the same server before installation. Any status other
            // than Success stops the fixture with InvalidOperationException.
            UpdateServer(Server.BaseUrl);
            if (new Highlander().UpdateUpdater() != EUpdaterStatus.Success)
                throw new InvalidOperationException("the updater cannot be installed");
            // Set only after installation succeeded. The earlier value is kept in run.
            MainApp.Run = true;
        }

        /// <summary>Points the updater settings at an update server.</summary>
        public void UpdateServer(string url)
        {
            // Every call overwrites the same file and sets the variable again, so the last url
            // given is the one every later updater read sees. Tests that point it elsewhere set it
            // back to Server.BaseUrl in finally.
            string file = Path.Combine(Folder, "Updater.config");
            File.WriteAllText(file, "<configuration><appSettings><add key=\"ServerUrl\" value=\"" + url + "\" /><add key=\"InstallFolder\" value=\"inst\" /></appSettings></configuration>");
            Environment.SetEnvironmentVariable(Variable, file);
        }

        /// <summary>
        /// The main window as Main opens it, logged in as the seed user: its first Activated (which
        /// a window manager raises) opens the login, answered as a user answers it.
        /// </summary>
        public MainApp Start(Arguments args)
        {
            // As in a new process: no managers handed on by the windows of earlier tests.
            Type support = typeof(MILATIA.Windows.Forms.Controls.ManagedMenuStrip).Assembly.GetType("MILATIA.Windows.Forms.ManagedSupport");
            // Both fields are private statics, so SetValue takes a null target. If a field is
            // renamed, GetField returns null and this line throws.
            support.GetField("DefaultLanguageManager", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            support.GetField("DefaultRightsManager", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            MainApp main = new MainApp(args);
            // The action runs inside JobLoginTests.Modal, and LogIn answers the modal forms that
            // appear meanwhile. DoEvents lets the shown window handle its pending messages before
            // Activated is raised by hand.
            JobLoginTests.Modal(() =>
            {
                // With /Autostart the window opens the login itself as it is created.
                main.Show();
                Application.DoEvents();
                Ui.Call(main, "MainApp_Activated", main, EventArgs.Empty);
            }, LogIn);
            return main;
        }

        /// <summary>
        /// The dialogs the program shows with ShowDialog and never disposes (a process ends with
        /// them); disposed with the main window, so that no finalizer reaches a disposed owner.
        /// </summary>
        internal static readonly System.Collections.Generic.List<Form> Dialogs = new System.Collections.Generic.List<Form>();

        /// <summary>
        /// Clearing after disposing means a second call, from Close or a later test, disposes
        /// nothing twice.
        /// </summary>
        public static void DisposeDialogs()
        {
            Dialogs.ForEach(d => d.Dispose());
            Dialogs.Clear();
        }

        /// <summary>Closes the main window after its dialogs.</summary>
        public static void Close(MainApp main)
        {
            DisposeDialogs();
            main.Close();
        }

        internal static void LogIn(Form form)
        {
            // Any modal form other than the login reaches here too and is left as it is.
            DlgLogin login = form as DlgLogin;
            if (login == null)
                return;
            // Fills in the seed credentials and calls the login button's click handler directly.
            Ui.Field<Control>(login, "Txt_Username").Text = "admin";
            Ui.Field<Control>(login, "Txt_Password").Text = "admin";
            Ui.Call(login, "But_Login_Click", login, EventArgs.Empty);
            // A failed login leaves the dialog open, and MainApp kills its process when the login
            // ends otherwise than with OK: closed as OK, the test goes on and fails on the session.
            if (login.DialogResult != DialogResult.OK)
                login.DialogResult = DialogResult.OK;
        }

        public void Dispose()
        {
            // The server is disposed before the folder is deleted. Recursive deletion throws if a
            // file in it is still held open.
            MainApp.Run = run;
            Environment.SetEnvironmentVariable(Variable, previous);
            SettingsRoot.FileName = settingsFile;
            Server.Dispose();
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>The main window's own jobs: update check, log out and in, exit, ClearType, tray, tree compare, update colours.</summary>
    [Collection("DataModule settings file")]
    public class JobMainWindowTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fixture;

        public JobMainWindowTests(MainWindowFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// The url must end in a slash, since the service path is appended directly. The SID header
        /// carries the session being asked about, so Check reports on that session rather than the
        /// client's current one.
        /// </summary>
        private static SessionProxy Session(string url, string sessionID)
        {
            SessionProxy proxy = new SessionProxy { Url = url + "Services/Session.asmx", ManagedSoapHeaderValue = new ManagedSoapHeader(), Timeout = ServerFixture.CallTimeout };
            proxy.ManagedSoapHeaderValue._SID = sessionID;
            return proxy;
        }

        /// <summary>The 5-minute timer's Elapsed, raised on a pool thread as System.Timers.Timer raises it.</summary>
        private static void Elapsed(MainApp main)
        {
            // Looked up by name because the handler is private. It is invoked with a null sender
            // and null arguments.
            MethodInfo handler = typeof(MainApp).GetMethod("TimerUpdateCheck_Elapsed", BindingFlags.Instance | BindingFlags.NonPublic);
            // The handler blocks a pool thread while its calls to the window wait for the UI
            // thread. Pumping with DoEvents every 20 ms lets those calls run. Wait then rethrows a
            // failure of the handler, wrapped in an AggregateException.
            Task tick = Task.Run(() => handler.Invoke(main, new object[] { null, null }));
            while (!tick.IsCompleted)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            tick.Wait();
        }

        /// <summary>A copy of the server's application whose seed has a newer release of the client.</summary>
        private string NewerRelease()
        {
            string app = Path.Combine(fixture.Folder, "www");
            // Directories are mirrored first so every File.Copy has a target. For example,
            // ApplicationFolder/App_Data/seed.update.xml maps to www/App_Data/seed.update.xml.
            // Copies overwrite, so a second call in the same fixture refreshes the copy.
            foreach (string dir in Directory.GetDirectories(ServerFixture.ApplicationFolder, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(app + dir.Substring(ServerFixture.ApplicationFolder.Length));
            foreach (string file in Directory.GetFiles(ServerFixture.ApplicationFolder, "*", SearchOption.AllDirectories))
                File.Copy(file, app + file.Substring(ServerFixture.ApplicationFolder.Length), true);
            string seed = Path.Combine(app, "App_Data", "seed.update.xml");
            XmlDocument doc = new XmlDocument();
            doc.Load(seed);
            // Only the UpdateProduct whose Guid child matches the client's updater GUID gets
            // version 99.0.0.0. If no node matches, SelectSingleNode returns null and this line
            // throws.
            doc.SelectSingleNode("//UpdateProduct[Guid='" + LANVOLIA.Client.V2.MainAppTemp.UpdaterGuid + "']/Version").InnerText = "99.0.0.0";
            doc.Save(seed);
            return app;
        }

        [Fact]
        public void ThePeriodicUpdateCheckWarnsOnlyWhenTheServerHasANewerVersion()
        {
            using (MainApp main = fixture.Start(new Arguments()))
            {
                try
                {
                    // The server's client version is not newer than the running program's.
                    Assert.Empty(JobLoginTests.Modal(() => Elapsed(main)));

                    using (ServerFixture newer = new ServerFixture(NewerRelease()))
                    {
                        fixture.UpdateServer(newer.BaseUrl);
                        // Modal's result is compared as a sequence of texts: none for the current
                        // version, exactly text 690 when the server is newer.
                        Assert.Equal(new[] { MainApp.DataModule.LanguageManager.GetText(690) }, JobLoginTests.Modal(() => Elapsed(main)));
                    }
                    // The warning does not stop the periodic check.
                    Assert.True(Ui.Field<System.Timers.Timer>(main, "_TimerUpdateCheck").Enabled);
                }
                finally
                {
                    // Runs even on failure, so later tests in the class talk to the fixture's own
                    // server.
                    fixture.UpdateServer(fixture.Server.BaseUrl);
                    MainWindowFixture.Close(main);
                }
            }
        }

        [Fact]
        public void LoggingOutAndInAgainEndsTheSessionAndOpensANewOne()
        {
            using (MainApp main = fixture.Start(new Arguments()))
            {
                string first = MainApp.DataModule.SessionID;
                DlgLogin login = null;
                // Logging out shows the login again. The ?? keeps the first DlgLogin seen, so
                // later forms cannot replace it before the disposal check.
                JobLoginTests.Modal(() => Ui.Call(main, "MI_File_Logout_Click", main, EventArgs.Empty), form =>
                {
                    login = login ?? form as DlgLogin;
                    MainWindowFixture.LogIn(form);
                });

                Assert.True(login.IsDisposed);
                // The old SID must be invalid on the server and the new one valid, which proves a
                // second session was opened rather than the first kept.
                Assert.False(Session(fixture.Server.BaseUrl, first).Check().Value.Valid);
                Assert.True(Session(fixture.Server.BaseUrl, MainApp.DataModule.SessionID).Check().Value.Valid);
                Assert.True(Ui.Field<ToolStripMenuItem>(main, "MI_Stamm").Available);
                // The seed admin holds the rights of Catalogue > Catalogue management and of the lookup by catalogue number.
                Assert.True(MainApp.DataModule.RightsManager.HaveRights(Ui.Field<LANVOLIA.Client.V2.MyControls.MyMenuItem>(main, "MI_KID_Management").NeededRights.Concat(Ui.Field<LANVOLIA.Client.V2.MyControls.MyMenuItem>(main, "MI_Admin_SearchCatalogNumber").NeededRights).ToList()));
                MainWindowFixture.Close(main);
            }
        }

        [Fact]
        public void ExitClosesTheMainWindowAndLogsOut()
        {
            // No using block: the exit handler itself disposes the window, which the first
            // assertion checks.
            MainApp main = fixture.Start(new Arguments());
            string session = MainApp.DataModule.SessionID;

            Ui.Call(main, "MI_File_Exit_Click", main, EventArgs.Empty);

            Assert.True(main.IsDisposed);
            Assert.Null(MainApp.DataModule.SessionID);
            Assert.False(Session(fixture.Server.BaseUrl, session).Check().Value.Valid);
        }

        [Fact]
        public void TheForcedReinstallInTheAboutBoxClosesTheMainWindowAndLogsOut()
        {
            MainApp main = fixture.Start(new Arguments());
            string session = MainApp.DataModule.SessionID;
            // The installed updater is started; with the update server out of reach it ends at once.
            fixture.UpdateServer("http://127.0.0.1:9/");
            // Subscribed before the About box opens, so an updater that ends at once is not
            // missed. WaitOne gives up after 60 seconds.
            ManualResetEvent exited = new ManualResetEvent(false);
            MainApp.DataModule.Updater.UpdaterExited += status => exited.Set();
            try
            {
                // The About box's ForceUpdate is called directly, and Yes answers the question it
                // raises.
                JobLoginTests.Modal(() => Ui.Call(main, "MI_Help_About_Click", main, EventArgs.Empty), form => Ui.Call(form, "ForceUpdate"), DialogResult.Yes);
                Assert.True(exited.WaitOne(60000));
            }
            finally
            {
                fixture.UpdateServer(fixture.Server.BaseUrl);
            }

            Assert.True(main.IsDisposed);
            Assert.False(Session(fixture.Server.BaseUrl, session).Check().Value.Valid);
        }

        [Fact]
        public void SwitchingClearTypeOnWritesTheFontSmoothingValues()
        {
            // CreateSubKey opens the key writable and creates it if absent. Each GetValue returns
            // null for a missing value, and finally restores by deleting or writing back.
            RegistryKey desktop = Registry.CurrentUser.CreateSubKey(@"Control Panel\Desktop");
            object smoothing = desktop.GetValue("FontSmoothing"), type = desktop.GetValue("FontSmoothingType");
            using (MainApp main = fixture.Start(new Arguments()))
            {
                try
                {
                    // Removing the value means only the handler can have written what is read back
                    // below.
                    desktop.DeleteValue("FontSmoothingType", false);
                    Assert.Equal(new[] { MainApp.DataModule.LanguageManager.GetText(916) }, JobLoginTests.Modal(() => Ui.Call(main, "MI_ClearType_Activate_Click", main, EventArgs.Empty)));

                    RegistryKey written = Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop");
                    // FontSmoothing is read back as a string value and FontSmoothingType as an
                    // integer, hence "2" against 2.
                    Assert.Equal("2", written.GetValue("FontSmoothing"));
                    Assert.Equal(2, written.GetValue("FontSmoothingType"));
                }
                finally
                {
                    MainWindowFixture.Close(main);
                    if (smoothing == null) desktop.DeleteValue("FontSmoothing", false); else desktop.SetValue("FontSmoothing", smoothing);
                    if (type == null) desktop.DeleteValue("FontSmoothingType", false); else desktop.SetValue("FontSmoothingType", type);
                }
            }
        }

        [Fact]
        public void TheClearTypeHelpOpensTheUsersHelpPage()
        {
            using (MainApp main = fixture.Start(new Arguments()))
            {
                Ui.Call(main, "MI_ClearType_MSHelp_Click", main, EventArgs.Empty);

                // Single throws unless exactly one manual window is an MDI child.
                Assert.Equal("about:blank", main.MdiChildren.OfType<DlgManual>().Single().NavigateURL);
                MainWindowFixture.Close(main);
            }
        }

        [Fact]
        public void AnAutostartWaitsInTheTrayUntilADoubleClickBringsTheWindowBack()
        {
            // Started with /Autostart /DevMode and MinimizeToTray set (the fixture's settings).
            using (MainApp main = fixture.Start(new Arguments { Auostart = true, DevMode = true }))
            {
                // Started with Auostart and DevMode as well as MinimizeToTray from the fixture's
                // settings, the window waits hidden with the tray icon shown.
                NotifyIcon tray = Ui.Field<NotifyIcon>(main, "NI_Main");
                Assert.True(tray.Visible);
                Assert.False(main.Visible);

                // Called with the tray icon as sender, as the icon would raise it.
                Ui.Call(main, "NI_Main_DoubleClick", tray, EventArgs.Empty);

                // (Maximised as well, which Mono cannot show without a window manager.)
                Assert.True(main.Visible);
                Assert.False(tray.Visible);
                MainWindowFixture.Close(main);
            }
        }

        [Fact]
        public void ComparingTreesShowsTwoSearchTreesSideBySide()
        {
            using (MainApp main = fixture.Start(new Arguments()))
            {
                Ui.Call(main, "MI_Stamm_TreeCompare_Click", main, EventArgs.Empty);
                // Pending messages are processed before the tab manager is inspected.
                Application.DoEvents();

                UltraTabbedMdiManager tabs = Ui.Field<UltraTabbedMdiManager>(main, "TMM_Main");
                Assert.Equal(2, tabs.TabGroups.Count);
                // The cast requires each group's first tab to hold a DlgTreeParts. Both trees must
                // hide the search and show a node whose text contains "Car parts".
                DlgTreeParts[] trees = tabs.TabGroups.Cast<MdiTabGroup>().Select(g => (DlgTreeParts)g.Tabs[0].Form).ToArray();
                Assert.All(trees, t => Assert.False(t.Show_Search));
                Assert.All(trees, t => Assert.Contains(t.TreeParts.Nodes.Cast<UltraTreeNode>(), n => n.Text.Contains("Car parts")));
                MainWindowFixture.Close(main);
            }
        }

        [Fact]
        public void AChangedUpdateColourIsSavedInTheSettings()
        {
            using (MainApp main = fixture.Start(new Arguments()))
            {
                Ui.Call(main, "MI_Stamm_Tree_Click", main, EventArgs.Empty);
                DlgTreeParts dialog = main.MdiChildren.OfType<DlgTreeParts>().Single();
                // Change_Col acts on a selected node, so the first root node is selected before it
                // runs.
                dialog.TreeParts.Nodes.Cast<UltraTreeNode>().First().Selected = true;
                int type = 0;
                string[] names = null;
                JobLoginTests.Modal(() => dialog.TreeParts.Change_Col(null, EventArgs.Empty), form =>
                {
                    DlgChangeCol colours = form as DlgChangeCol;
                    if (colours != null)
                    {
                        // The colour list is disposed at Close with the other leftover dialogs.
                        MainWindowFixture.Dialogs.Add(colours);
                        ListView list = Ui.Field<ListView>(colours, "List_Col");
                        names = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                        list.Items[0].Selected = true;
                        // The item's Tag holds the colour type as an int, used below as an index
                        // into byType.
                        type = (int)list.Items[0].Tag;
                        Ui.Call(colours, "List_Col_DoubleClick", list, EventArgs.Empty);
                        Ui.Field<Button>(colours, "But_Save").PerformClick();
                    }
                    else if (form.GetType().Name == "DialogForm")
                    {
                        // Inserted at the front so DisposeDialogs disposes it before the colour
                        // list that owns it.
                        MainWindowFixture.Dialogs.Insert(0, form);
                        // The colour dialog: the user picks gold and presses OK.
                        ColorDialog picker = Ui.Field<ColorDialog>(form.Owner, "Col_Dlg");
                        picker.Color = Color.Gold;
                        // The OK button is found by its text. Single throws if there is not
                        // exactly one.
                        form.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                    }
                });

                Assert.Equal(5, names.Length);
                Assert.DoesNotContain(names, string.IsNullOrEmpty);
                // Maps colour types 1 to 5 to the settings elements. For example, Tag 2 gives the
                // XPath "//TreeParts/ColorDeleteArgb".
                string[] byType = { null, "ColorNewArgb", "ColorDeleteArgb", "ColorChangeBezArgb", "ColorChangeValueArgb", "ColorChangeBezValueArgb" };
                XmlDocument saved = new XmlDocument();
                saved.Load(SettingsRoot.FileName);
                // The colour is stored as the decimal text of its signed 32-bit ARGB value.
                Assert.Equal(Color.Gold.ToArgb().ToString(), saved.SelectSingleNode("//TreeParts/" + byType[type]).InnerText);
                MainWindowFixture.Close(main);
            }
        }
    }
}
