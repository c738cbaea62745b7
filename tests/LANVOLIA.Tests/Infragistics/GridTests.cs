/*
 * Exercises the UltraGrid API the way the project's grids use it. One test binds a DataTable,
 * fills an unbound column per row and writes edits back. Another resets the horizontal scroll once
 * the columns fit. A third hit-tests a mouse-down on the inner DataGridView back to a grid row,
 * then refreshes the bound list and selects a row in code. The grid hosts a DataGridView among its
 * child controls, and the tests reach that view to send scroll and mouse input.
 * Application.DoEvents lets pending layout and paint messages run before each check.
 */
namespace LANVOLIA.Tests.Infragistics
{
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using global::Infragistics.Win;
    using global::Infragistics.Win.UltraWinGrid;
    using Xunit;

    /// <summary>The grid stand-in used the way the grid classes of 002/005 use it.</summary>
    public class GridTests
    {
        /// <summary>
        /// Bound row type for the list tests; its Bez property gives the grid a "Bez" column.
        /// </summary>
        public class Item
        {
            public int ID { get; set; }

            public string Bez { get; set; }
        }

        /// <summary>
        /// Records the row under each mouse-down, or null when the point hits no element, so a test
        /// can see which row a click landed on.
        /// </summary>
        private class HitGrid : UltraGrid
        {
            public UltraGridRow Clicked;

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                var element = DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                // GetContext asks the hit element for its row context; the cast expects either a
                // row or null.
                Clicked = element == null ? null : (UltraGridRow)element.GetContext(typeof(UltraGridRow));
            }
        }

        [Fact]
        public void DataTableBindsWithUnboundColumnsAndWritesBack()
        {
            var table = new DataTable();
            table.Columns.Add("MODE_GEN", typeof(decimal));
            table.Columns.Add("BEZ", typeof(string));
            table.Rows.Add(2M, "b");
            table.Rows.Add(1M, "a");
            var grid = new UltraGrid();
            // The unbound column is added when the layout is first initialized, before any row is
            // set up, so InitializeRow can fill it.
            grid.InitializeLayout += (s, e) => e.Layout.Bands[0].Columns.Add("LICENSEE", "Lic");
            // Cell keys match here without regard to case: "licensee" and "mode_gen" reach
            // LICENSEE and MODE_GEN, and "Bez" below reaches BEZ.
            grid.InitializeRow += (s, e) => e.Row.Cells["licensee"].Value = "L" + (decimal)e.Row.Cells["mode_gen"].Value;
            grid.DataSource = table;

            // Rows keep the table's order: row 0 holds MODE_GEN 2, so its unbound cell reads "L2".
            Assert.Equal("L2", grid.Rows[0].Cells["LICENSEE"].Value);
            grid.Rows[1].Cells["Bez"].Value = "z";
            // Setting a bound cell writes straight into the DataTable row, with no separate update
            // call.
            Assert.Equal("z", table.Rows[1]["BEZ"]);
        }

        [Fact]
        public void AGridScrolledRightWhoseColumnsComeToFitShowsItsFirstColumn()
        {
            var grid = new UltraGrid { Width = 150 };
            grid.DataSource = new List<Item> { new Item { ID = 1, Bez = "a" } };
            using (var form = new Form())
            {
                form.Controls.Add(grid);
                form.Show();
                var bez = grid.DisplayLayout.Bands[0].Columns["Bez"];
                // At 300 wide inside a 150-wide grid the column overflows, which gives the inner
                // view a horizontal scroll bar.
                bez.Width = 300;
                Application.DoEvents();
                var view = grid.Controls.OfType<DataGridView>().Single();
                var bar = view.Controls.OfType<HScrollBar>().Single();
                // OnScroll is protected, so reflection calls it to scroll the bar fully to the
                // right.
                typeof(ScrollBar).GetMethod("OnScroll", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.SmallIncrement, bar.Maximum) });

                // Shrinking the column to 30 makes every column fit; the assertion expects the
                // offset back at 0 so the first column shows.
                bez.Width = 30;
                Application.DoEvents();

                Assert.Equal(0, view.HorizontalScrollingOffset);
            }
        }

        [Fact]
        public void MouseDownOnTheInnerViewHitTestsTheRowOnTheGrid()
        {
            var grid = new HitGrid { Dock = DockStyle.Fill };
            var items = new List<Item> { new Item { ID = 1, Bez = "a" }, new Item { ID = 2, Bez = "b" } };
            grid.DataSource = items;
            using (var form = new Form())
            {
                form.Controls.Add(grid);
                form.Show();
                Application.DoEvents();
                var view = grid.Controls.OfType<DataGridView>().Single();
                // Column 0, row 1 of the inner view, which is the second item.
                var cell = view.GetCellDisplayRectangle(0, 1, false);
                // The protected OnMouseDown is called on the inner view only. The assertion shows
                // the click still reaches HitGrid's override with coordinates that hit-test to the
                // matching grid row.
                typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 3, cell.Y + 3, 0) });
                Application.DoEvents();

                Assert.Same(grid.Rows[1], grid.Clicked);

                // As DlgAdminLID after saving a new entry: the plain list is read again on refresh,
                // and selecting the new row in code raises the selection events once.
                grid.Selected.Rows.Clear();
                // The handlers are added after the click and the clear, so only the refresh and
                // the code selection are recorded.
                var initialized = new List<object>();
                var events = new List<string>();
                grid.InitializeRow += (s, e) => initialized.Add(e.Row.ListObject);
                grid.BeforeSelectChange += (s, e) => events.Add("before" + e.NewSelections.Rows.Count);
                grid.AfterSelectChange += (s, e) => events.Add("after" + grid.Selected.Rows.Count);
                items.Add(new Item { ID = 3, Bez = "c" });
                // FireInitializeRow re-reads the list, so the added item shows as a third row and
                // InitializeRow fires for it.
                grid.Rows.Refresh(RefreshRow.FireInitializeRow);
                Assert.Equal(3, grid.Rows.Count);
                Assert.Contains(items[2], initialized);
                grid.Rows[2].Selected = true;
                // Selecting an already selected row again raises nothing. The events therefore
                // hold one pair: "before1" for one new selection and "after1" for one selected
                // row.
                grid.Rows[2].Selected = true;
                Assert.Equal(new[] { "before1", "after1" }, events);
            }
        }
    }
}
