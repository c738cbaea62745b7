using System;
using System.IO;
using System.Linq;
using LANVOLIA.DataModule;
using LANVOLIA.DataModule.Settings;
using LANVOLIA.Tests.LanvoliaServer;
using Lanvolia.Client;
using Lanvolia.Client.Globals;
using MILATIA.Base.IO;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>
    /// The headless run of the program (ConsoleApp): log in, export with the saved export
    /// settings, log out, against the stand-in server.
    /// </summary>
    [Collection("DataModule settings file")]
    public class HeadlessExportTests : IClassFixture<ServerFixture>, IDisposable
    {
        private readonly ServerFixture server;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "lanvolia-headless-" + Guid.NewGuid().ToString("N"));
        private readonly string settingsFile;

        public HeadlessExportTests(ServerFixture server)
        {
            this.server = server;
            Directory.CreateDirectory(folder);
            settingsFile = SettingsRoot.FileName;
            // The export settings as DlgExport saves them: licensees 0 and 10, English, generic articles
            // and criteria, TAF 2.4 in UTF-8.
            SettingsRoot.FileName = Path.Combine(folder, "Settings.xml");
            File.WriteAllText(SettingsRoot.FileName,
                "<Settings><LID>10</LID><SprNrData>4</SprNrData><SprNrApp>4</SprNrApp>" +
                "<WebServices><BaseUrl>" + server.BaseUrl + "</BaseUrl></WebServices>" +
                "<Export><ExportPath>" + folder + "/</ExportPath><FileExtension>txt</FileExtension><CharCode>UTF8WithoutBOM</CharCode>" +
                "<ExportFormat>TAF_2_4</ExportFormat><Data><unsignedByte>0</unsignedByte><unsignedByte>1</unsignedByte></Data>" +
                "<LIDs><short>0</short><short>10</short></LIDs><Sprachen><short>4</short></Sprachen></Export></Settings>");
        }

        public void Dispose()
        {
            SettingsRoot.FileName = settingsFile;
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ExportWritesTheRecordFilesWithoutErrors()
        {
            Assert.True(new ConsoleApp().Start(Arguments.GetArguments(new[] { "/Username=admin", "/Password=admin", "/NoUpdate" })));

            // Record 001 is the header, 320 the generic articles of the licensee.
            Assert.StartsWith("9999001", File.ReadAllText(Path.Combine(folder, "001.txt")));
            Assert.NotEmpty(File.ReadAllLines(Path.Combine(folder, "320.txt")));
            // The text numbers fit their nine digits, so the 030 records are all of one length; the names in their own language are there.
            string[] texts = File.ReadAllLines(Path.Combine(folder, "030.txt"));
            Assert.Single(texts.Select(t => t.Length).Distinct());
            Assert.Contains(texts, t => t.Contains("Service kit"));
            Assert.False(File.Exists(Path.Combine(folder, "experr.log")), "export errors were logged");
        }

        [Fact]
        public void AFailedInputCheckIsWrittenToTheErrorLog()
        {
            // Export settings saved without licensees.
            File.WriteAllText(SettingsRoot.FileName, File.ReadAllText(SettingsRoot.FileName).Replace("<LIDs><short>0</short><short>10</short></LIDs>", ""));
            Assert.False(new ConsoleApp().Start(Arguments.GetArguments(new[] { "/Username=admin", "/Password=admin", "/NoUpdate" })));

            Assert.Contains(MSG.Get(MSG_ERR.SEL_EXP_DATA), File.ReadAllText(Path.Combine(ManagedEnvironment.UserAppDataPath, "experr.log")));
        }

        [Fact]
        public void AWrongPasswordStopsBeforeTheExport()
        {
            Assert.False(new ConsoleApp().Start(Arguments.GetArguments(new[] { "/Username=admin", "/Password=wrong", "/NoUpdate" })));
            Assert.False(File.Exists(Path.Combine(folder, "001.txt")));
        }
    }
}
