using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using LANVOLIA.Client.V2;
using LANVOLIA.Client.V2.Dialogs;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.Tests.LANVOLIADataModule;
using LANVOLIA.V2.Datatypes.Enums;
using Xunit;

namespace LANVOLIA.Tests.ClientV2
{
  /// <summary>Settings, about, manual and the loading indicator.</summary>
  [Collection("DataModule settings file")]
  public class JobDialogTests : IClassFixture<DataModuleFixture>
  {
    private readonly DataModuleFixture fixture;
    private readonly LANVOLIA.DataModule.DataModule dm;

    public JobDialogTests(DataModuleFixture fixture)
    {
      this.fixture = fixture;
      dm = fixture.DataModule;
      MainAppTemp.Me.DataModule = dm;
      if (dm.LanguageManager.Language == null)
        dm.LanguageManager.Language = new MILATIA.Globalization.Language { SprachNr = 1, Bez = "Deutsch", WindowsCodePage = 1252 };
    }

    private static T Field<T>(object owner, string name)
    {
      return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    private static void Call(object owner, string name, params object[] args)
    {
      owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
    }

    // The About box shows the update server's version of the client; Ctrl+U, confirmed,
    // without an installed updater ends in the program's error 923.
    [Fact]
    public void AboutShowsTheServersVersionAndReportsAFailedReinstall()
    {
      string folder = Path.Combine(Path.GetTempPath(), "about-updater-" + Guid.NewGuid().ToString("N"));
      string previous = Environment.GetEnvironmentVariable("MILATIA_UPDATER_SETTINGS");
      Directory.CreateDirectory(folder);
      string config = Path.Combine(folder, "Updater.config");
      File.WriteAllText(config, "<configuration><appSettings><add key=\"ServerUrl\" value=\"" + fixture.Server.BaseUrl + "\" /><add key=\"InstallFolder\" value=\"inst\" /></appSettings></configuration>");
      try
      {
        Environment.SetEnvironmentVariable("MILATIA_UPDATER_SETTINGS", config);
        using (var dialog = new DlgAbout())
        {
          dialog.Show();
          Application.DoEvents();
          Assert.Equal("1.0.0.0", Field<Control>(dialog, "Txt_CurrentVersion").Text);
          Assert.Equal(MainAppTemp.Version, Field<Control>(dialog, "Txt_LocalVersion").Text);

          List<string> texts = JobLoginTests.Modal(() => Call(dialog, "ForceUpdate"), answer: DialogResult.Yes);
          Assert.Equal(new[] { dm.LanguageManager.GetText(922), dm.LanguageManager.GetText(923) }, texts);
        }
      }
      finally
      {
        Environment.SetEnvironmentVariable("MILATIA_UPDATER_SETTINGS", previous);
        Directory.Delete(folder, true);
      }
    }

    // The manual opens on the user's manual address, although the page is out of reach.
    [Fact]
    public void ManualOpensOnAnUnreachablePage()
    {
      using (var dialog = new DlgManual { TextID = 873, NavigateURL = "http://127.0.0.1:9/manual" + (dm.LanguageManager.Language.SprachNr == 1 ? "1" : "4") })
      {
        dialog.Show();
        Application.DoEvents();
        Assert.True(dialog.Visible);
      }
    }

    // The loading indicator loads the customer master data and closes itself.
    [Fact]
    public void LoadingIndicatorLoadsTheMasterDataAndCloses()
    {
      dm.Functions.Kundenverwaltung.Clear();
      Assert.True(dm.Functions.Kundenverwaltung.MasterData.CheckMissingMasterData(ELoadMode.Customer));
      using (var dialog = new DlgActivityIndicator { LoadMode = ELoadMode.Customer })
      {
        // Xvfb has no window manager to activate the window: the activation is raised as it would.
        dialog.Show();
        Call(dialog, "OnActivated", EventArgs.Empty);
        Application.DoEvents();
        Assert.False(dialog.Visible);
        Assert.False(dm.Functions.Kundenverwaltung.MasterData.CheckMissingMasterData(ELoadMode.Customer));
      }
    }

    // The proxy switched over and the FTP proxy set otherwise in the settings dialog, which is
    // then closed without saving: the program's proxies stay as they were.
    [Fact]
    public void ProxyChangesGoWhenTheSettingsAreNotSaved()
    {
      bool http = dm.Settings.WebServices.Proxy.UseProxy, ftp = dm.Settings.WebServices.FTPProxy.UseProxy;
      using (var dialog = new DlgSettings())
      {
        dialog.Show();
        Application.DoEvents();
        var enable = Field<LANVOLIA.Client.V2.MyControls.MyCheckBox>(dialog, "EnableProxyCheckBox");
        enable.Checked = !enable.Checked;
        Field<LANVOLIA.Client.V2.MyControls.MyRadioButton>(dialog, ftp ? "NoProxyRadioButton" : "UseCustomProxyRadioButton").Checked = true;
        dialog.Close();
      }
      Assert.Equal(http, dm.Settings.WebServices.Proxy.UseProxy);
      Assert.Equal(ftp, dm.Settings.WebServices.FTPProxy.UseProxy);
    }

    // The settings dialog saves what it shows, with the changed maximum of open customers,
    // to the settings file.
    [Fact]
    public void SettingsAreSavedToTheSettingsFile()
    {
      // The program's languages, from the texts beside the tests (the runner's folder has none).
      PropertyInfo languages = typeof(LANVOLIA.DataModule.DataModule).GetProperty("LanguageManager");
      object previous = languages.GetValue(dm);
      languages.SetValue(dm, new MILATIA.Globalization.LanguageManager(Path.GetDirectoryName(typeof(JobDialogTests).Assembly.Location)));
      try
      {
      using (var dialog = new DlgSettings())
      {
        dialog.Show();
        Application.DoEvents();
        short max = (short)(dm.Settings.Kundenverwaltung.MaxOpenCustomer == 7 ? 8 : 7);
        Field<LANVOLIA.Client.V2.MyControls.MyNumericEditor>(dialog, "NE_MaxOpenCustomer").Value = (int)max;
        Assert.Empty(JobLoginTests.Modal(() => Call(dialog, "But_Save_Click", dialog, EventArgs.Empty)));
        Assert.Equal(DialogResult.OK, dialog.DialogResult);
        Assert.Contains(">" + max + "<", File.ReadAllText(LANVOLIA.DataModule.Settings.SettingsRoot.FileName));
      }
      }
      finally
      {
        languages.SetValue(dm, previous);
      }
    }
  }
}
