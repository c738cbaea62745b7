/*
 * Tests the DataModule's own logic, without the network: settings saved to the settings file and
 * read back, random passwords against a pattern, loading slots around a lead time, and daily hit
 * series. SettingsComeBackFromTheFile repoints the static SettingsRoot.FileName, which is why the
 * class shares a collection with the other DataModule tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using LANVOLIA.DataModule;
using LANVOLIA.DataModule.Settings;
using LANVOLIA.DataModule.Settings.TradeFilter;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using Xunit;

namespace LANVOLIA.Tests.LANVOLIADataModule
{
  /// <summary>The DataModule's own logic: settings file, passwords, hit series.</summary>
  [Collection("DataModule settings file")]
  public class LogicTests
  {
    [Fact]
    public void SettingsComeBackFromTheFile()
    {
      // A fresh folder per run; the settings file is written there and the whole folder is deleted
      // in finally.
      string folder = Path.Combine(Path.GetTempPath(), "dm-settings-" + Guid.NewGuid().ToString("N"));
      SettingsRoot.FileName = Path.Combine(folder, "Settings.xml");
      try
      {
        // A DataModule reads its settings from SettingsRoot.FileName when constructed, so the
        // second instance sees what the first one saved.
        LANVOLIA.DataModule.DataModule first = new LANVOLIA.DataModule.DataModule(new Arguments(), true);
        first.Settings.WebServices.BaseUrl = "http://127.0.0.1:9/";
        first.Settings.LoginInfo.SaveUsernamePassword = true;
        first.Settings.LoginInfo.Password = "s3cret";
        first.Settings.TreeParts.ColorNew = System.Drawing.Color.FromArgb(1, 2, 3);
        first.Settings.Export.LIDs.Add(10);
        TradeFilterSettings filter = new TradeFilterSettings { LicenseeID = 10 };
        filter.SetSelectedTradeFilter(7);
        filter.TradeFilterSettingDetails.Add(7, new TradeFilterSettingDetails { TradeFilterID = 7, ExportPath = "/tmp/x.csv" });
        first.Settings.CatalogData.TradeFilterSettings.Add(10, filter);
        Assert.True(first.Settings.Save());
        // The password is not written as plain text, yet it comes back as plain text on load.
        Assert.DoesNotContain("s3cret", File.ReadAllText(SettingsRoot.FileName));

        LANVOLIA.DataModule.DataModule second = new LANVOLIA.DataModule.DataModule(new Arguments(), true);
        // The saved BaseUrl becomes WebServicesBaseUrl on load.
        Assert.Equal("http://127.0.0.1:9/", second.WebServicesBaseUrl);
        Assert.Equal("s3cret", second.Settings.LoginInfo.Password);
        // Colors are compared by ARGB value, because Color equality also compares names and
        // known-color state.
        Assert.Equal(System.Drawing.Color.FromArgb(1, 2, 3).ToArgb(), second.Settings.TreeParts.ColorNew.ToArgb());
        Assert.Equal(new List<short> { 10 }, second.Settings.Export.LIDs);
        Assert.Equal(7, second.Settings.CatalogData.TradeFilterSettings[10].GetSelectedTradeFilter());
        Assert.Equal("/tmp/x.csv", second.Settings.CatalogData.TradeFilterSettings[10].TradeFilterSettingDetails[7].ExportPath);
      }
      finally
      {
        Directory.Delete(folder, true);
      }
    }

    [Fact]
    public void PasswordMatchesTheKeysExpressionAndLength()
    {
      LANVOLIA.DataModule.DataModule dm = new LANVOLIA.DataModule.DataModule(new Arguments(), true);
      // Requires at least one digit and one capital letter.
      Regex regex = new Regex("^(?=.*[0-9])(?=.*[A-Z]).*$");
      // The output is random, so several draws are checked.
      for (int i = 0; i < 20; i++)
      {
        string password = dm.Functions.GetPassword(6, 8, regex);
        Assert.InRange(password.Length, 6, 8);
        Assert.Matches(regex, password);
      }
      // A pattern of only '#' characters is expected to make GetPassword throw ArgumentException.
      Assert.Throws<ArgumentException>(() => dm.Functions.GetPassword(4, 4, new Regex("^#+$")));
    }

    [Fact]
    public void LoadingSlotsLieAheadOfTheServerTimeByTheLeadTimeOutsideDevMode()
    {
      // Two slots listed out of time order: ID 2 at 18:00 and ID 1 at 12:30.
      var system = new LANVOLIA.V2.Datatypes.CatalogData.OnlineSystem
      {
        ID = 5,
        TimeSpans = new List<LANVOLIA.V2.Datatypes.CatalogData.OnlineSystemTimeSpan>
        {
          new LANVOLIA.V2.Datatypes.CatalogData.OnlineSystemTimeSpan { ID = 2, StartMinute = 18 * 60 },
          new LANVOLIA.V2.Datatypes.CatalogData.OnlineSystemTimeSpan { ID = 1, StartMinute = 12 * 60 + 30 },
        }
      };
      // At noon the 12:30 slot is only half an hour ahead. Outside dev mode the lead time drops it
      // and leaves slot 2; in dev mode both come back, as 1 then 2.
      DateTime now = new DateTime(2026, 12, 14, 12, 0, 0);
      var jobs = new Dictionary<int, LANVOLIA.V2.Datatypes.CatalogData.ImportJob>();
      Func<bool, int[]> slots = dev => System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(
        LANVOLIA.DataModule.Functions.CatalogData.TradeData.GetLoadingTimes(system, now, now.Date, dev, true, jobs).ValueListItems,
        i => ((LANVOLIA.V2.Datatypes.CatalogData.OnlineSystemTimeSpan)i.DataValue).ID));
      Assert.Equal(new[] { 2 }, slots(false));
      Assert.Equal(new[] { 1, 2 }, slots(true));
    }

    [Fact]
    public void FillHitsGivesOneEntryPerDay()
    {
      LANVOLIA.DataModule.DataModule dm = new LANVOLIA.DataModule.DataModule(new Arguments(), true);
      // Two hits on the same day, one at 15:00 and one at midnight.
      List<Hit> hits = new List<Hit> { new Hit { Date = new DateTime(2026, 12, 3, 15, 0, 0), Count = 2 }, new Hit { Date = new DateTime(2026, 12, 3), Count = 1 } };
      // Four days from start to end inclusive: the same-day hits add up to 3, and days without
      // hits get 0 with a day.month.year label.
      dm.Functions.Kundenverwaltung.Export.FillHits(ref hits, new DateTime(2026, 12, 1), new DateTime(2026, 12, 4));
      Assert.Equal(new[] { 0, 0, 3, 0 }, hits.ConvertAll(h => h.Count).ToArray());
      Assert.Equal("03.12.2026", hits[2].Label);
    }
  }
}
