using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Lanvolia.Client;
using Lanvolia.Client.Custom;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using LANVOLIA.V2.Datatypes.CatalogData;
using LANVOLIA.V2.Datatypes.CatalogData.Enums;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>DlgHandFlt's generic-article jobs and its import-job overview, in version 2.</summary>
    [Collection("DataModule settings file")]
    public class JobTradeFilterArticlesTests : IClassFixture<ProgramFixture>
    {
        /// <summary>Opens DlgHandFlt as the program runs it and chooses a filter.</summary>
        private static void Open(decimal fid, Action<DlgHandFlt> act)
        {
            bool run = MainApp.Run;
            MainApp.Run = true;
            try
            {
                using (DlgHandFlt dialog = new DlgHandFlt())
                {
                    ((Form)dialog).Show();
                    Application.DoEvents();
                    Modal.Field<UltraCombo>(dialog, "CB_Filter").Value = fid;
                    Application.DoEvents();
                    act(dialog);
                    // The message boxes it owned: left to the finalizer, Mono lays out their disposed owner.
                    foreach (Form owned in dialog.OwnedForms)
                        owned.Dispose();
                }
            }
            finally
            {
                MainApp.Run = run;
            }
        }

        private static Prop_HandFlt Page(DlgHandFlt dialog)
        {
            return Modal.Field<Prop_HandFlt>(dialog, "Prop_HandFlt");
        }

        private static decimal[] Listed(DlgHandFlt dialog)
        {
            DataTable shown = (DataTable)Page(dialog).Prop_HandFltGenArt.Search_GenArt.Grid_GenArts.DataSource;
            return shown.Rows.Cast<DataRow>().Select(r => (decimal)r["genartnr"]).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void NewAndNotProcessedArticlesOfTheFilterAreListed()
        {
            // "North trucks" sets only Brake Works; Filter Factory's oil and air filters are not
            // processed, and the air filter first came in version 2.
            Open(2, dialog =>
            {
                Modal.Field<MenuItem>(dialog, "But_NewGenArt").PerformClick();
                Assert.Equal(new[] { 10m }, Listed(dialog));
                Assert.Same(Page(dialog).TCP_GenArt.Tab, Page(dialog).TC.SelectedTab);

                Modal.Field<MenuItem>(dialog, "But_NotProcessedGenArts").PerformClick();
                Assert.Equal(new[] { 9m, 10m }, Listed(dialog));
            });
        }

        [Fact]
        public void RefreshShowsTheImportJobsAsTheServerHasThemNow()
        {
            Open(1, dialog =>
            {
                UltraGrid jobs = Modal.Field<UltraGrid>(Page(dialog), "TradeFilterImportJobGrid");
                Func<ImportJob> planned = () => jobs.Rows.Cast<UltraGridRow>().Select(r => (ImportJob)r.ListObject).Single(j => j.ID == 2);
                Assert.Equal(2, jobs.Rows.Count);
                Assert.Equal(EJobStatus.Planned, planned().JobStatus);

                // Someone else revokes the planned job meanwhile.
                MainApp.DataModule.Functions.CatalogData.TradeData.RevokeImportJob(2);
                Page(dialog).TC.SelectedTab = Modal.Field<global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl>(Page(dialog), "OverviewTabPageControl").Tab;
                Modal.Field<Button>(Page(dialog), "RefreshButton").PerformClick();

                Assert.Equal(EJobStatus.Revoked, planned().JobStatus);
            });
        }

        [Fact]
        public void ASuppliersModeAndPriorityForOneArticleAreSaved()
        {
            // "North trucks" is set per article; the page shows for such filters only.
            Open(2, dialog =>
            {
                // Editable, as LANVOLIAForm.Show makes the only trade-filter window of the program.
                dialog.EditMode = true;
                Prop_HandFltGenArt page = Page(dialog).Prop_HandFltGenArt;
                Page(dialog).TC.SelectedTab = Page(dialog).TCP_GenArt.Tab;
                // The filter's articles found by number, the air filter (10) chosen.
                ((UltraNumericEditor)page.Search_GenArt.Controls["Txt_No_From"]).Value = 10m;
                ((Button)page.Search_GenArt.Controls["But_Search"]).PerformClick();
                UltraGridRow airFilter = page.Search_GenArt.Grid_GenArts.Rows.Single();
                page.Search_GenArt.Grid_GenArts.ActiveRow = airFilter;
                airFilter.Selected = true;

                // Filter Factory is not processed in this filter; the user sets B for its air filters (and
                // confirms that its general mode no longer applies to all its articles), then priority 3.
                Grid_HandFltGenArtEinsp suppliers = page.Grid_Einsps;
                UltraGridRow filterFactory = suppliers.Rows.Single();
                Assert.Equal(5, Convert.ToInt32(filterFactory.Cells["MODEID"].Value));
                suppliers.ActiveRow = filterFactory;
                filterFactory.Selected = true;
                Assert.Equal(new[] { MSG.Get(MSG_ERR.DEL_GEN_MODE) }, LANVOLIA.Tests.ClientV2.JobLoginTests.Modal(
                    () => ((Lanvolia.Client.Menu.CM_Grid_HandFltGenArtEinsp)suppliers.ContextMenu).Mode_B.PerformClick(), null, DialogResult.Yes));
                // The priority typed and confirmed with Enter, as the view gets the keys from its editor.
                suppliers.ActiveCell = filterFactory.Cells["PRIO"];
                DataGridView view = suppliers.Controls.OfType<DataGridView>().Single();
                var enter = typeof(Control).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                enter.Invoke(view, new object[] { Keys.Enter });
                view.EditingControl.Text = "3";
                enter.Invoke(view, new object[] { Keys.Enter });

                DataRow saved = Services.HandFlt.Get_Flt_GenArt_Einsp(2, 2, 0, 10).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal(1, Convert.ToInt32(saved["modeid"]));
                Assert.Equal(3, Convert.ToInt32(saved["prio"]));
            });
        }
    }
}
