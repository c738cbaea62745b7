using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LANVOLIA.Client.V2;
using LANVOLIA.Client.V2.Dialogs;
using LANVOLIA.Tests.LANVOLIADataModule;
using MILATIA.Net;
using MILATIA.Windows.Updater;
using Xunit;

namespace LANVOLIA.Tests.ClientV2
{
  /// <summary>The login dialog, against the stand-in server and its update service.</summary>
  [Collection("DataModule settings file")]
  public class JobLoginTests : IClassFixture<DataModuleFixture>
  {
    private const string Variable = "MILATIA_UPDATER_SETTINGS";
    private readonly DataModuleFixture fixture;
    private readonly LANVOLIA.DataModule.DataModule dm;

    public JobLoginTests(DataModuleFixture fixture)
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

    /// <summary>
    /// Runs action, answering the windows it waits in as a user would: each message box is read
    /// and answered with answer (No where it asks), each other new window is handed to handle.
    /// Returns the texts of the message boxes.
    /// </summary>
    internal static List<string> Modal(Action action, Action<Form> handle = null, DialogResult answer = DialogResult.No)
    {
      var texts = new List<string>();
      var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
      var timer = new Timer { Interval = 100 };
      timer.Tick += (s, e) =>
      {
        Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => !seen.Contains(f) && f.Visible);
        if (top == null)
          return;
        seen.Add(top);
        if (top.GetType().Name == "MessageBoxForm")
        {
          texts.Add((string)top.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(top));
          var buttons = (MessageBoxButtons)top.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(top);
          top.Owner = null; // Mono never disposes a message box: its finalizer then leaves the owner alone
          top.DialogResult = buttons == MessageBoxButtons.YesNo ? answer : DialogResult.OK;
        }
        else if (handle != null)
          top.BeginInvoke(handle, top); // after the tick, so that the timer answers what it opens

      };
      timer.Start();
      try { action(); }
      finally { timer.Dispose(); }
      return texts;
    }

    private DlgLogin Open(string user, string password)
    {
      var dialog = new DlgLogin(null);
      dialog.Show();
      Application.DoEvents();
      Field<Control>(dialog, "Txt_Url").Text = fixture.Server.BaseUrl;
      Field<Control>(dialog, "Txt_Username").Text = user;
      Field<Control>(dialog, "Txt_Password").Text = password;
      return dialog;
    }

    // The seed's editor logs in; a wrong password is refused with the program's message.
    [Fact]
    public void LoginTakesTheRightPasswordAndRefusesAWrongOne()
    {
      try
      {
        using (DlgLogin dialog = Open("editor", "wrong"))
        {
          Assert.Equal(new[] { dm.LanguageManager.GetText(10026) }, Modal(() => Call(dialog, "But_Login_Click", dialog, EventArgs.Empty)));
          Assert.Equal(DialogResult.None, dialog.DialogResult);

          Field<Control>(dialog, "Txt_Password").Text = "editor";
          Assert.Empty(Modal(() => Call(dialog, "But_Login_Click", dialog, EventArgs.Empty)));
          Assert.Equal(DialogResult.OK, dialog.DialogResult);
          Assert.Equal("editor", dm.Settings.LoginInfo.Username);
        }
      }
      finally
      {
        dm.Functions.User.LoginCustomerUser("admin", "admin", null);
      }
    }

    // A lost password is sent for the user name typed; the proxy settings chosen in the
    // proxy dialog are the ones the login uses.
    [Fact]
    public void LostPasswordIsSentAndProxySettingsAreTaken()
    {
      // The program disposes both dialogs once they are closed (under Mono a finalizer that
      // reaches a disposed owner ends the process with a crash).
      var opened = new List<Form>();
      using (DlgLogin dialog = Open("editor", ""))
      {
        List<string> texts = Modal(() => Call(dialog, "LL_Password_LinkClicked", dialog, null), form =>
        {
          opened.Add(form);
          Assert.Equal("DlgLostPassword", form.GetType().Name);
          Call(form, "But_Request_Click", form, EventArgs.Empty);
          form.Close();
        });
        Assert.Equal(new[] { dm.LanguageManager.GetText(10014) }, texts);

        Field<CheckBox>(dialog, "CB_Proxy").Checked = true;
        Modal(() => Call(dialog, "But_Proxy_Click", dialog, EventArgs.Empty), form =>
        {
          opened.Add(form);
          var proxyDialog = (ProxySettingsDialog)form;
          Proxy edited = proxyDialog.ProxySettings;
          edited.HttpUse = true;
          edited.HttpAddress = "127.0.0.1";
          edited.HttpPort = 3128;
          proxyDialog.ProxySettings = edited;
          form.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<Control>()).SelectMany(c => c.Controls.OfType<Button>().Concat(c is Button ? new[] { (Button)c } : new Button[0]))
            .First(b => b.DialogResult == DialogResult.OK).PerformClick();
        });
        Proxy proxy = Field<Proxy>(dialog, "_Proxy");
        Assert.True(proxy.UseProxy);
        Assert.Equal("127.0.0.1", proxy.HttpAddress);
        Assert.Equal(3128, proxy.HttpPort);
        Assert.All(opened, f => Assert.True(f.IsDisposed));
      }
    }

    // Update check: without the updater no login is possible (10021); with it installed
    // (as 003 installs it), Ctrl+U asks the server for the version 0.0.0.1 and offers the update
    // (10024); declined, the login does not run.
    [Fact]
    public void LoginChecksForUpdatesUnlessNoUpdateIsGiven()
    {
      string folder = Path.Combine(Path.GetTempPath(), "login-updater-" + Guid.NewGuid().ToString("N"));
      string previous = Environment.GetEnvironmentVariable(Variable);
      Directory.CreateDirectory(Path.Combine(folder, "inst"));
      string config = Path.Combine(folder, "Updater.config");
      File.WriteAllText(config, "<configuration><appSettings><add key=\"ServerUrl\" value=\"" + fixture.Server.BaseUrl + "\" /><add key=\"InstallFolder\" value=\"inst\" /></appSettings></configuration>");
      try
      {
        Environment.SetEnvironmentVariable(Variable, config);
        dm.Arguments.NoUpdate = false;
        using (DlgLogin dialog = Open("admin", "admin"))
        {
          Assert.Equal(new[] { dm.LanguageManager.GetText(10021) }, Modal(() => Call(dialog, "But_Login_Click", dialog, EventArgs.Empty)));

          Assert.Equal(EUpdaterStatus.Success, new Highlander().UpdateUpdater());
          // Ctrl+U (OnKeyDown reads the keyboard itself): a login that asks for version 0.0.0.1.
          dialog.GetType().GetField("_Update", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, true);
          List<string> texts = Modal(() => Call(dialog, "But_Login_Click", dialog, EventArgs.Empty));
          Assert.Single(texts);
          Assert.StartsWith(dm.LanguageManager.GetText(10024), texts[0]);
          Assert.Equal(DialogResult.None, dialog.DialogResult);
        }
      }
      finally
      {
        dm.Arguments.NoUpdate = true;
        Environment.SetEnvironmentVariable(Variable, previous);
        Directory.Delete(folder, true);
      }
    }
  }
}
