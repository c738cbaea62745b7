/*
 * Tests that open the trade filter dialog and drive it: each test shows the form, pumps the
 * message loop so its load code fills the controls, and finds controls by name anywhere in the
 * control tree. Supplier modes are set through the grid's handlers or its context menu, and the
 * stored result is read back through the service layer, not the grid. The CSV test sets up the
 * export dialog's handler before the click that opens it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Lanvolia.Client.Custom;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>The trade filter dialog (DlgHandFlt): it opens on a filter and its newest version; a data supplier's mode is set; the CSV export of a first version.</summary>
    [Collection("DataModule settings file")]
    public class TradeFilterDialogTests : IClassFixture<ProgramFixture>
    {
        /// <summary>
        /// Searches all nested children; First throws InvalidOperationException when no control has
        /// the name, so a renamed control fails the test at once.
        /// </summary>
        private static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true).First();
        }

        [Fact]
        public void OpensOnTheNewestVersionWithTheFiltersDataSuppliers()
        {
            using (DlgHandFlt dialog = new DlgHandFlt())
            {
                ((Form)dialog).Show();
                // Without this pump the load and binding work has not run yet, so the combo and
                // grid would still be empty.
                Application.DoEvents();

                // The combo's value is converted because its boxed type may differ from int; 2 is
                // the newest version expected here.
                Assert.Equal(2, Convert.ToInt32(((UltraCombo)Find(dialog, "VersionComboBox")).Value));
                Assert.Equal(2, ((UltraGrid)Find(dialog, "Grid_Einsps")).Rows.Count);
            }
        }

        [Fact]
        public void ModeZExcludesTheSelectedDataSupplierAtTheServer()
        {
            using (DlgHandFlt dialog = new DlgHandFlt())
            {
                ((Form)dialog).Show();
                Application.DoEvents();
                Grid_HandFltEinsp grid = (Grid_HandFltEinsp)Find(dialog, "Grid_Einsps");
                // Single throws if no row, or more than one row, has supplier 101.
                UltraGridRow supplier = grid.Rows.Single(r => Convert.ToInt32(r.Cells["DLNR"].Value) == 101);
                grid.ActiveRow = supplier;
                supplier.Selected = true;

                // The handler is called directly with a null sender, so it must act on the
                // selected row alone.
                grid.Set_Mode_Z(null, EventArgs.Empty);

                // The data set's columns are lower case, unlike the grid's DLNR.
                System.Data.DataRow saved = Services.HandFlt.Get_Flt_Einsp(2, 1).Tables[0].Rows.Cast<System.Data.DataRow>().Single(r => Convert.ToInt32(r["dlnr"]) == 101);
                Assert.Equal((int)Prop_HandFlt.Prio.Z, Convert.ToInt32(saved["mode_gen"]));

                // A mode with priorities starts again at priority 1, as the grid shows it (the supplier had 2).
                supplier.Selected = false;
                // Supplier 101 is deselected first so that the next mode applies only to 102.
                UltraGridRow other = grid.Rows.Single(r => Convert.ToInt32(r.Cells["DLNR"].Value) == 102);
                other.Selected = true;
                grid.Set_Mode_A(null, EventArgs.Empty);
                Assert.Equal(1, Convert.ToInt32(Services.HandFlt.Get_Flt_Einsp(2, 1).Tables[0].Rows.Cast<System.Data.DataRow>().Single(r => Convert.ToInt32(r["dlnr"]) == 102)["prio"]));
            }
        }

        [Fact]
        public void TheCsvExportOfAFirstVersionOffersNeitherNewNorDeleted()
        {
            using (DlgHandFlt dialog = new DlgHandFlt())
            {
                ((Form)dialog).Show();
                Application.DoEvents();
                ((UltraCombo)Find(dialog, "VersionComboBox")).Value = (short)1;
                int modes = 0;
                // The handler counts the export dialog's mode options and closes it, which lets
                // the modal click return.
                Modal.Answer<DlgHandFltCsvExport>(d => { modes = ((global::Infragistics.Win.UltraWinEditors.UltraOptionSet)Find(d, "OS_Mode")).Items.Count; d.Close(); });

                ((Button)Find(dialog, "But_CSV_Export")).PerformClick();

                // Only two modes remain once New and Deleted are left out.
                Assert.Equal(2, modes);
            }
        }

        [Fact]
        public void ModeCIsOfferedForADataSupplierOfAnAbcFilter()
        {
            // The stored mode is asserted after this block, once the dialog has been disposed.
            Pointer.Running(() =>
            {
                using (DlgHandFlt dialog = new DlgHandFlt(DateTime.Now.AddDays(1)) { EditMode = true })
                {
                    ((Form)dialog).Show();
                    Application.DoEvents();
                    // "North workshops" is categorised A, B and C.
                    ((UltraCombo)Find(dialog, "CB_Filter")).Value = 3m;
                    Application.DoEvents();
                    Grid_HandFltEinsp grid = (Grid_HandFltEinsp)Find(dialog, "Grid_Einsps");
                    UltraGridRow supplier = grid.Rows.Single(r => Convert.ToInt32(r.Cells["DLNR"].Value) == 101);

                    // The row's VisibleIndex is where the pointer opens the grid's context menu,
                    // and the Mode_C item is chosen from it.
                    Pointer.Choose(grid, supplier.VisibleIndex, ((Lanvolia.Client.Menu.CM_Grid_HandFltEinsp)grid.ContextMenu).Mode_C);
                }
            });

            // Reads supplier 101 back under filter 3, the filter picked in the combo above.
            Assert.Equal((int)Prop_HandFlt.Prio.C, Convert.ToInt32(TradeFilterMenu.Supplier(2, 3, 101)["mode_gen"]));
        }
    }
}
