using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LANVOLIA.Client.V2.Dialogs.KndVerw;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Tests.LANVOLIADataModule;
using Xunit;

namespace LANVOLIA.Tests.ClientV2
{
  /// <summary>Jobs 10a-10c and the user parts of job 10 (customer management) against the stand-in server.</summary>
  [Collection("DataModule settings file")]
  public class JobKndVerwUserTests : IClassFixture<DataModuleFixture>
  {
    private readonly LANVOLIA.DataModule.DataModule dm;

    public JobKndVerwUserTests(DataModuleFixture fixture)
    {
      dm = Ui.Prepare(fixture.DataModule, true);
    }

    // Job 10b: the customer number file of a catalogue lists its traders' customers; a file that
    // cannot be written is reported as an error, not as done.
    [Fact]
    public void CustomerFileIsWrittenAndAFailedWriteIsAnError()
    {
      string folder = Path.Combine(Path.GetTempPath(), "kndnr-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(folder);
      using (var dialog = new DlgKndVerwCustomerFile())
      {
        dialog.Show();
        Application.DoEvents();
        Ui.Field<MyComboBox>(dialog, "Drop_KID").Value = (short)201;
        Ui.Field<MyTextBox>(dialog, "Txt_File").Text = folder;
        Assert.Equal(new[] { "Information" }, Ui.AnsweringMessageBoxes(() => Ui.Call(dialog, "But_Save_Click", dialog, EventArgs.Empty)));
        string[] lines = File.ReadAllLines(Path.Combine(folder, "South catalogue_kndnr.txt"));
        Assert.Equal(2, lines.Length);
        Assert.StartsWith("2000S-0100;editor;", lines[0]);
        Assert.StartsWith("2000S-0200;lake;", lines[1]);

        // A folder in the file's place: the writer fails.
        File.Delete(Path.Combine(folder, "South catalogue_kndnr.txt"));
        Directory.CreateDirectory(Path.Combine(folder, "South catalogue_kndnr.txt"));
        Assert.Equal(new[] { "Error" }, Ui.AnsweringMessageBoxes(() => Ui.Call(dialog, "But_Save_Click", dialog, EventArgs.Empty)));
      }
      Directory.Delete(folder, true);
    }

    // Job 10c: the catalogue statistic of the search dialog charts the trader's hits per day and
    // exports them as CSV.
    [Fact]
    public void CatalogueStatisticChartsTheTradersHitsAndExportsThem()
    {
      string file = Path.Combine(Path.GetTempPath(), "hits-" + Guid.NewGuid().ToString("N") + ".csv");
      using (var dialog = new DlgKndVerw())
      {
        dialog.Show();
        Application.DoEvents();
        dialog.SelectedTraderID = 2000;
        dialog.SelectTrader();
        List<int> counts = null;
        WhileOpen<DlgKndVerwStatistics>(() => Ui.Call(dialog, "MI_StatisticsCatalogue_Click", dialog, EventArgs.Empty), statistics =>
        {
          // The seed's days, chosen by date (the dialog opens on the last 29 days).
          Ui.Field<MyRadioButton>(statistics, "RB_ByDate").Checked = true;
          Ui.Field<MyDateTimeEditor>(statistics, "DTE_From").DateTime = new DateTime(2026, 12, 1);
          Ui.Field<MyDateTimeEditor>(statistics, "DTE_To").DateTime = new DateTime(2026, 12, 3);
          Ui.Call(statistics, "But_Load_Click", statistics, EventArgs.Empty);
          counts = Ui.Field<List<LANVOLIA.KndVerw.V3.Datatypes.MasterData.Hit>>(statistics, "_HitEntries").Select(h => h.Count).ToList();
          SaveAs(Ui.Field<SaveFileDialog>(statistics, "SFD_Export"), file);
          Assert.Equal(new[] { "Information" }, Ui.AnsweringMessageBoxes(() => Ui.Call(statistics, "ExportCSVTraderButton_Click", statistics, EventArgs.Empty)));
        });
        // Every main module ("All"): trader 2000's customers on 1, 2 and 3 December.
        Assert.Equal(new[] { 40, 67, 0 }, counts);
        string[] lines = File.ReadAllLines(file);
        Assert.Equal(new[] { "\"South Parts Dealer\"", "40", "67", "0" }, lines[1].Split(';'));
      }
      File.Delete(file);
    }

    /// <summary>Runs open (which shows a modal T) and, once the T is up, inside on it; then closes it.</summary>
    private static void WhileOpen<T>(Action open, Action<T> inside) where T : Form
    {
      Exception failure = null;
      int ticks = 0;
      using (var timer = new Timer { Interval = 50 })
      {
        timer.Tick += (s, e) =>
        {
          T form = Application.OpenForms.OfType<T>().FirstOrDefault();
          if (form == null)
          {
            // Something else came up instead (a message box): it is named and closed.
            if (++ticks == 200)
              foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
              {
                failure = new Exception(other.GetType().Name + ": " + other.Text + " " + string.Join(" | ", other.Controls.Cast<Control>().Select(c => c.Text)));
                other.Close();
              }
            return;
          }
          timer.Stop();
          try { inside(form); }
          catch (Exception ex) { failure = ex; }
          form.Close();
        };
        timer.Start();
        open();
      }
      if (failure != null)
        throw new Exception("inside " + typeof(T).Name, failure);
    }

    /// <summary>Lets the next ShowDialog of the file dialog return OK with the file, as a user choosing it would.</summary>
    private static void SaveAs(SaveFileDialog dialog, string file)
    {
      var timer = new Timer { Interval = 50 };
      timer.Tick += (s, e) =>
      {
        Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
        if (form == null)
          return;
        timer.Dispose();
        // Mono's file dialog: the name typed into its box, then its save button pressed.
        Ui.Field<ComboBox>(dialog, "fileNameComboBox").Text = file;
        Ui.Field<Button>(dialog, "openSaveButton").PerformClick();
      };
      timer.Start();
    }
  }
}
