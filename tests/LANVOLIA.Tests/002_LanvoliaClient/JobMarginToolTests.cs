using System;
using System.IO;
using System.Windows.Forms;
using LANVOLIA.DataModule;
using LANVOLIA.Tests.ClientV2;
using Lanvolia.Client;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>The margin tool of the KndNr menu: the admin's module gives its start link, formed with the session and language.</summary>
    [Collection("DataModule settings file")]
    public class JobMarginToolTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainWindowFixture fixture;

        public JobMarginToolTests(MainWindowFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void TheMenuOpensTheAdminsStartLinkWithSessionAndLanguage()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            string handler = Path.Combine(fixture.Folder, "links");
            using (MainApp main = fixture.Start(new Arguments()))
            {
                try
                {
                    Assert.True(Ui.Field<ToolStripMenuItem>(main, "MI_MarginTool_Open").Available);
                    Assert.NotNull(MainApp.DataModule.CustomerManagementSID);

                    // No browser here: Process.Start runs a program of the link's name found on
                    // PATH, so a script named as the expected link stands in for it.
                    string opened = Path.Combine(fixture.Folder, "opened");
                    string link = Path.Combine(handler, "about:blank?sid=" + MainApp.DataModule.CustomerManagementSID + "&lang=4");
                    Directory.CreateDirectory(handler);
                    File.WriteAllText(link, "#!/bin/sh\ntouch '" + opened + "'\n");
                    System.Diagnostics.Process.Start("chmod", "+x \"" + link + "\"").WaitForExit();
                    Environment.SetEnvironmentVariable("PATH", handler + Path.PathSeparator + path);

                    Ui.Call(main, "MI_MarginTool_Open_Click", main, EventArgs.Empty);

                    for (int i = 0; i < 100 && !File.Exists(opened); i++)
                        System.Threading.Thread.Sleep(50);
                    Assert.True(File.Exists(opened));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                    main.Close();
                }
            }
        }
    }
}
