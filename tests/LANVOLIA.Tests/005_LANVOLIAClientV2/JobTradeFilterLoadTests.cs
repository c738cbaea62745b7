/*
 * Tests the trade filter and trade reference dialogs by calling their private members through the
 * Ui helpers. JobLoginTests.Modal answers message boxes, collects their texts and hands any other
 * new window to a handler. Each test then checks two things: the messages shown, and the state
 * read back through dm.Functions.CatalogData. Both classes use the shared xUnit collection, so
 * they never run in parallel with other tests in it. Each constructor takes its data module from
 * Ui.Prepare.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2.Dialogs.Katalog;
using LANVOLIA.Client.V2.Dialogs.Katalog.TradeFilter;
using LANVOLIA.Client.V2;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls.Katalog;
using LANVOLIA.Client.V2.UserControls.Katalog.TradeFilter.Grids;
using LANVOLIA.DataModule;
using LANVOLIA.DataModule.Functions.CatalogData;
using LANVOLIA.V2.Datatypes.TradeFilter.Enums;
using LANVOLIA.Tests.LanvoliaClient;
using LANVOLIA.V2.Datatypes.CatalogData;
using LANVOLIA.V2.Datatypes.CatalogData.Enums;
using Lanvolia.Client;
using Lanvolia.Client.Dialogs;
using Xunit;

namespace LANVOLIA.Tests.ClientV2
{
  /// <summary>Trade filter 1 loaded into its online systems from DlgHandFlt, and its import jobs.</summary>
  [Collection("DataModule settings file")]
  public class JobTradeFilterLoadTests : IClassFixture<ProgramFixture>
  {
    private readonly LANVOLIA.DataModule.DataModule dm;

    public JobTradeFilterLoadTests(ProgramFixture fixture)
    {
      // The fixture is only a precondition; dm comes from MainApp.DataModule as returned by
      // Ui.Prepare.
      dm = Ui.Prepare(MainApp.DataModule, false);
    }

    // Load in the trade filter dialog plans an import job into the checked online system
    // and notifies the user and each extra recipient once.
    [Fact]
    public void LoadPlansAnImportJobAndNotifiesEachRecipientOnce()
    {
      // Job IDs that existed before the click, so the job this test plans can be singled out even
      // if earlier tests left planned jobs behind.
      var before = dm.Functions.CatalogData.TradeData.GetImportJobs(1).Keys.ToList();
      // Both locals are set inside the window handler, which runs on a later timer tick, and are
      // checked only after Modal returns.
      string recipients = null;
      Exception failure = null;
      using (DlgHandFlt handFlt = new DlgHandFlt())
      {
        ((Form)handFlt).Show();
        // Lets the dialog finish showing before its button is clicked.
        Application.DoEvents();
        List<string> texts = JobLoginTests.Modal(() => Ui.Field<MyButton>(handFlt, "LoadButton").PerformClick(), form =>
        {
          var dialog = (LoadTradeFilterDialog)form;
          // An exception here would otherwise be raised inside the message loop. It is stored
          // instead and the dialog closed, so the Load click returns and Assert.Null reports the
          // failure.
          try
          {
            Ui.Field<MyCheckBox>(dialog, "EMailNotificationCheckBox").Checked = true;
            Ui.Field<MyTextBox>(dialog, "AdditionalEMailRecipientsTextBox").Text = "a@x.example\r\nb@y.example";
            UltraGrid systems = Ui.Field<UltraGrid>(dialog, "OnlineSystemsReleaseGrid");
            // Single throws unless exactly one row has ID 1; only that online system is checked.
            systems.Rows.Cast<UltraGridRow>().Single(r => (int)r.Cells["ID"].Value == 1).Cells["Selected"].Value = true;
            Ui.Field<MyButton>(dialog, "LoadButton").PerformClick();
            // Read after Load. The two addresses typed on separate lines come back comma-joined
            // after the user's own address.
            recipients = Ui.Field<string>(dialog, "notificationEmails");
          }
          catch (Exception e)
          {
            failure = e;
            dialog.Close();
          }
        });
        Assert.Null(failure);
        // Exactly one message box is expected, with text 1031.
        Assert.Equal(new[] { dm.LanguageManager.GetText(1031) }, texts);
      }

      Assert.Equal("admin@north.example,a@x.example,b@y.example", recipients);
      // The new job is the one planned job whose ID was not in before.
      ImportJob job = dm.Functions.CatalogData.TradeData.GetImportJobs(1).Values.Single(j => !before.Contains(j.ID) && j.JobStatus == EJobStatus.Planned);
      Assert.Equal(1, job.OnlineSystemID);
      Assert.Equal(EJobType.TradeFilterImport, job.JobType);
    }

    // A planned import job is moved to another slot and then revoked from the import-job
    // grid of the trade filter dialog.
    [Fact]
    public void APlannedImportJobIsRescheduledAndRevoked()
    {
      TradeData trade = dm.Functions.CatalogData.TradeData;
      DateTime now = dm.Functions.CatalogData.SystemTime.Value;
      // Five days after the server's system time, so that day's loading slots lie in the future.
      DateTime day = now.Date.AddDays(5);
      OnlineSystem system = trade.GetTradeFilterOnlineSystems(1)[1];
      // The DataValue of each value list item is an OnlineSystemTimeSpan. The test needs at least
      // two of them, because it uses slots[0] and slots[1].
      var slots = TradeData.GetLoadingTimes(system, now, day, false, true, trade.GetImportJobs(1)).ValueListItems.Cast<global::Infragistics.Win.ValueListItem>().Select(i => (OnlineSystemTimeSpan)i.DataValue).ToList();
      // The status board callbacks do nothing, so processing reports no progress.
      ImportJobInfo file = trade.ProcessTradeFilter(new StatusBoard((m, p) => { }, m => { }), 2, 1, EFilterType.DataSupplier, EFilterCategories.AB, true, false);
      Assert.True(trade.CreateImportJob(1, new List<ImportJobInfo> { file }, new List<ImportJobOnlineSystemDefinition> { new ImportJobOnlineSystemDefinition { OnlineSystemID = 1, PlannedDate = day, PlannedTime = slots[0].ID } }, null));
      // PlannedTime is the day plus the slot's start minute; a StartMinute of 480 gives 08:00 on
      // that day.
      ImportJob job = trade.GetImportJobs(1).Values.Single(j => j.OnlineSystemID == 1 && j.PlannedTime == day.AddMinutes(slots[0].StartMinute));

      using (DlgHandFlt handFlt = new DlgHandFlt())
      {
        ((Form)handFlt).Show();
        Application.DoEvents();
        // The job grid sits inside the Prop_HandFlt member, so it takes two reflection reads.
        TradeFilterImportJobGrid grid = Ui.Field<TradeFilterImportJobGrid>(Ui.Field<object>(handFlt, "Prop_HandFlt"), "TradeFilterImportJobGrid");
        // The menu handlers act on the selected row.
        grid.Rows.Cast<UltraGridRow>().Single(r => ((ImportJob)r.ListObject).ID == job.ID).Selected = true;
        List<string> texts = JobLoginTests.Modal(() => Ui.Call(grid, "ChangeJobDateMenuItem_Click", grid, EventArgs.Empty), form =>
        {
          OnlineSystemsReleaseGrid systems = Ui.Field<OnlineSystemsReleaseGrid>(form, "OnlineSystemsReleaseGrid");
          UltraGridRow row = systems.Rows.Cast<UltraGridRow>().Single();
          row.Cells["Date"].Value = day;
          // Must follow setting Date: it fills the picker's value list with that day's slots, and
          // slots[1] is then looked up in it.
          systems.LoadAvailableTimes(row);
          row.Cells["TimeSpansPicker"].Value = ((global::Infragistics.Win.ValueList)row.Cells["TimeSpansPicker"].ValueList).ValueListItems.Cast<global::Infragistics.Win.ValueListItem>().Single(i => ((OnlineSystemTimeSpan)i.DataValue).ID == slots[1].ID).DataValue;
          row.Cells["Selected"].Value = true;
          Ui.Field<MyButton>(form, "ChangeImportJobTimeButton").PerformClick();
        });
        Assert.Equal(new[] { dm.LanguageManager.GetText(1284) }, texts);
        Assert.Equal(day.AddMinutes(slots[1].StartMinute), trade.GetImportJobs(1)[job.ID].PlannedTime);

        // Revoking asks a Yes/No question; Yes lets the revoke run.
        texts = JobLoginTests.Modal(() => Ui.Call(grid, "RevokeJobMenuItem_Click", grid, EventArgs.Empty), answer: DialogResult.Yes);
        Assert.Equal(new[] { dm.LanguageManager.GetText(LANVOLIA.BunsinessLogicLayer.TextConstants.MessageRevokeJob) }, texts);
        Assert.Equal(EJobStatus.Revoked, trade.GetImportJobs(1)[job.ID].JobStatus);
        // The grid shows the jobs again, the revoked one with its new state.
        Assert.Equal(dm.Functions.CatalogData.JobStatus[EJobStatus.Revoked], grid.Rows.Cast<UltraGridRow>().Single(r => ((ImportJob)r.ListObject).ID == job.ID).Cells["JobStatusText"].Value);
      }
    }
  }

  /// <summary>The trade references (TradeReferenceManagerDialog) opened from the KID menu.</summary>
  [Collection("DataModule settings file")]
  public class JobTradeReferenceTests : IClassFixture<ProgramFixture>
  {
    private readonly LANVOLIA.DataModule.DataModule dm;

    public JobTradeReferenceTests(ProgramFixture fixture)
    {
      dm = Ui.Prepare(MainApp.DataModule, false);
    }

    // The dialog opens on the last chosen reference after the catalogue data are loaded; a new
    // reference gets the first trader, is saved at the server and shown in the list, and is deleted.
    [Fact]
    public void ANewTradeReferenceIsSavedListedAndDeleted()
    {
      // As MainApp: missing catalogue data are loaded by the indicator before the dialog opens.
      dm.Functions.CatalogData.ClearData();
      // OnActivated is called directly rather than waiting for the window to be activated.
      // CheckMissingData afterwards shows the catalogue data arrived.
      using (var indicator = new LANVOLIA.Client.V2.Dialogs.DlgActivityIndicator { LoadMode = LANVOLIA.V2.Datatypes.Enums.ELoadMode.CatalogData })
      {
        indicator.Show();
        Ui.Call(indicator, "OnActivated", EventArgs.Empty);
        Application.DoEvents();
      }
      Assert.False(dm.Functions.CatalogData.CheckMissingData());

      // Reference 2 is the one whose description and trader 2000 are asserted next.
      using (var dialog = new TradeReferenceManagerDialog { PreSelectedTradeReferenceID = 2 })
      {
        dialog.Show();
        Application.DoEvents();
        MyComboBox traders = Ui.Field<MyComboBox>(dialog, "TraderComboBox");
        Assert.Equal("South filter reference", Ui.Field<MyTextBox>(dialog, "DescriptionTextBox").Text);
        Assert.Equal(2000, traders.Value);

        // The new reference takes a trader from the combo; that value is kept to compare with the
        // saved TraderID.
        Ui.Call(dialog, "CreateMenuItem_Click", dialog, EventArgs.Empty);
        int first = (int)traders.Value;
        Ui.Field<MyTextBox>(dialog, "DescriptionTextBox").Text = "North online reference";
        Ui.Field<MyTextBox>(dialog, "OnlineIDTextBox").Text = "4800";
        // No message box may appear during the save.
        Assert.Empty(JobLoginTests.Modal(() => Ui.Field<MyButton>(dialog, "SaveButton").PerformClick()));

        TradeReference saved = dm.Functions.CatalogData.TradeData.TradeReferences.Values.Single(r => r.Description == "North online reference");
        Assert.Equal(first, saved.TraderID);
        Assert.Contains(Ui.Field<MyGrid>(dialog, "AvailableTradeReferencesGrid").Rows.Cast<UltraGridRow>(), r => r.ListObject == saved);
        // Clearing and reloading reads from the server, so OnlineID 4800 proves the typed text was
        // stored there.
        dm.Functions.CatalogData.ClearData();
        dm.Functions.CatalogData.LoadAllData(null);
        Assert.Contains(dm.Functions.CatalogData.TradeData.TradeReferences.Values, r => r.Description == "North online reference" && r.OnlineID == 4800);

        // A right-click on empty grid space hides Delete; one on the reference offers it again.
        MyGrid grid = Ui.Field<MyGrid>(dialog, "AvailableTradeReferencesGrid");
        DataGridView view = grid.Controls.OfType<DataGridView>().Single();
        // Display rectangle of the first visible column's cell in the saved reference's row.
        var rect = view.GetCellDisplayRectangle(view.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, grid.Rows.Cast<UltraGridRow>().Single(r => r.ListObject == saved).VisibleIndex, false);
        // Order matters: the right-click on empty space comes first and the one on the row last,
        // so Delete ends up available again.
        foreach (var point in new[] { new System.Drawing.Point(3, grid.Height - 3), new System.Drawing.Point(rect.X + 3, rect.Y + 3) })
        {
          // The Opening handler reads the cursor position, so the cursor is moved to screen
          // coordinates of each point.
          Cursor.Position = view.PointToScreen(point);
          Ui.Call(dialog, "TradeReferenceContextMenuStrip_Opening", dialog, new System.ComponentModel.CancelEventArgs());
        }
        Assert.True(Ui.Field<MyMenuItem>(dialog, "DeleteMenuItem").Available);

        // The selected reference is deleted at the server.
        JobLoginTests.Modal(() => Ui.Call(dialog, "DeleteMenuItem_Click", dialog, EventArgs.Empty), answer: DialogResult.Yes);
        // Reloads from the server to see the deletion.
        dm.Functions.CatalogData.LoadAllData(null);
        Assert.DoesNotContain(dm.Functions.CatalogData.TradeData.TradeReferences.Values, r => r.Description == "North online reference");
      }
    }

    // Deselecting the only selected reference leaves the grid without a selection; the edit
    // fields keep the reference instead of the dialog failing on the empty selection.
    [Fact]
    public void DeselectingTheReferenceKeepsItsFields()
    {
      // Loads the catalogue data so the dialog can find reference 2.
      dm.Functions.CatalogData.LoadAllData(null);
      using (var dialog = new TradeReferenceManagerDialog { PreSelectedTradeReferenceID = 2 })
      {
        dialog.Show();
        Application.DoEvents();
        MyGrid grid = Ui.Field<MyGrid>(dialog, "AvailableTradeReferencesGrid");

        // Clears the only selected row.
        grid.Selected.Rows[0].Selected = false;

        Assert.Empty(grid.Selected.Rows);
        Assert.Equal("South filter reference", Ui.Field<MyTextBox>(dialog, "DescriptionTextBox").Text);
      }
    }
  }
}
