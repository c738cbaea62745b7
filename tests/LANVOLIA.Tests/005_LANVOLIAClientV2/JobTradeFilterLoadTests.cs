using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2.Dialogs.Katalog.TradeFilter;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Tests.LanvoliaClient;
using LANVOLIA.V2.Datatypes.CatalogData;
using LANVOLIA.V2.Datatypes.CatalogData.Enums;
using Lanvolia.Client;
using Lanvolia.Client.Dialogs;
using Xunit;

namespace LANVOLIA.Tests.ClientV2
{
  /// <summary>Jobs 20 and 21: trade filter 1 loaded into its online systems from DlgHandFlt, and its import jobs.</summary>
  [Collection("DataModule settings file")]
  public class JobTradeFilterLoadTests : IClassFixture<ProgramFixture>
  {
    private readonly LANVOLIA.DataModule.DataModule dm;

    public JobTradeFilterLoadTests(ProgramFixture fixture)
    {
      dm = Ui.Prepare(MainApp.DataModule, false);
    }

    // Job 20: Load in the trade filter dialog plans an import job into the checked online system
    // and notifies the user and each extra recipient once.
    [Fact]
    public void LoadPlansAnImportJobAndNotifiesEachRecipientOnce()
    {
      int before = dm.Functions.CatalogData.TradeData.GetImportJobs(1).Count;
      string recipients = null;
      Exception failure = null;
      using (DlgHandFlt handFlt = new DlgHandFlt())
      {
        ((Form)handFlt).Show();
        Application.DoEvents();
        List<string> texts = JobLoginTests.Modal(() => Ui.Field<MyButton>(handFlt, "LoadButton").PerformClick(), form =>
        {
          var dialog = (LoadTradeFilterDialog)form;
          try
          {
            Ui.Field<MyCheckBox>(dialog, "EMailNotificationCheckBox").Checked = true;
            Ui.Field<MyTextBox>(dialog, "AdditionalEMailRecipientsTextBox").Text = "a@x.example\r\nb@y.example";
            UltraGrid systems = Ui.Field<UltraGrid>(dialog, "OnlineSystemsReleaseGrid");
            systems.Rows.Cast<UltraGridRow>().Single(r => (int)r.Cells["ID"].Value == 1).Cells["Selected"].Value = true;
            Ui.Field<MyButton>(dialog, "LoadButton").PerformClick();
            recipients = Ui.Field<string>(dialog, "notificationEmails");
          }
          catch (Exception e)
          {
            failure = e;
            dialog.Close();
          }
        });
        Assert.Null(failure);
        Assert.Equal(new[] { dm.LanguageManager.GetText(1031) }, texts);
      }

      Assert.Equal("admin@north.example,a@x.example,b@y.example", recipients);
      Dictionary<int, ImportJob> jobs = dm.Functions.CatalogData.TradeData.GetImportJobs(1);
      Assert.Equal(before + 1, jobs.Count);
      ImportJob job = jobs.Values.OrderBy(j => j.ID).Last();
      Assert.Equal(1, job.OnlineSystemID);
      Assert.Equal(EJobStatus.Planned, job.JobStatus);
    }
  }
}
