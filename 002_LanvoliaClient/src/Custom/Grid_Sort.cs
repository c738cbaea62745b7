/*
 * Shows a list whose order lives in a decimal sortnr column and lets the user move the selected
 * row up or down by one. After each change, sortnr equals the row's visible position plus one.
 * Mode picks one of six column layouts and which row images to show, so it must be set before the
 * layout is initialized. Row_Up and Row_Down swap the sortnr values of two neighbours, re-sort
 * ascending on sortnr and renumber through Correct_SortNr. Selection changes enable the owning
 * DlgSort's Up and Down buttons to match the row's position.
 */
namespace Lanvolia.Client.Custom
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Lanvolia.Client.Dialogs;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class Grid_Sort : LANVOLIAGrid
    {
        /// <summary>
        /// Read by OnInitializeLayout and OnInitializeRow; the default -1, or any value outside 1
        /// to 6, adds no mode-specific columns.
        /// </summary>
        public int Mode = -1;
        /// <summary>
        /// True while Row_Up or Row_Down changes the sort themselves, so OnAfterSortChange leaves
        /// the renumbering to them.
        /// </summary>
        private bool Working;

        protected override void OnAfterSortChange(BandEventArgs e)
        {
            base.OnAfterSortChange(e);
            // A sort by any column, such as bez, becomes the new order, because sortnr is
            // rewritten from the visible positions.
            if (!this.Working)
            {
                this.Correct_SortNr();
            }
        }

        protected override void OnBeforeSelectChange(BeforeSelectChangeEventArgs e)
        {
            // Only the first newly selected row counts; an empty selection leaves buttons and
            // scrolling as they are.
            if ((e.NewSelections.Rows == null) || (e.NewSelections.Rows.Count < 1))
            {
                return;
            }
            // The Owner is cast to DlgSort. Position 1 disables Up; otherwise the row above is
            // scrolled into view.
            if ((decimal) e.NewSelections.Rows[0].Cells["sortnr"].Value == 1)
            {
                ((Lanvolia.Client.Dialogs.DlgSort) this.Owner).But_Up.Enabled = false;
                base.ActiveRowScrollRegion.ScrollRowIntoView(e.NewSelections.Rows[0]);
            }
            else
            {
                ((Lanvolia.Client.Dialogs.DlgSort) this.Owner).But_Up.Enabled = true;
                base.ActiveRowScrollRegion.ScrollRowIntoView(base.Rows.GetRowAtVisibleIndex(e.NewSelections.Rows[0].VisibleIndex - 1));
            }
            // Example with five rows: sortnr 5 disables Down and scrolls to the row itself; with a
            // single row both buttons end up disabled.
            if ((decimal) e.NewSelections.Rows[0].Cells["sortnr"].Value == base.Rows.Count)
            {
                ((Lanvolia.Client.Dialogs.DlgSort) this.Owner).But_Down.Enabled = false;
                base.ActiveRowScrollRegion.ScrollRowIntoView(e.NewSelections.Rows[0]);
            }
            else
            {
                ((Lanvolia.Client.Dialogs.DlgSort) this.Owner).But_Down.Enabled = true;
                base.ActiveRowScrollRegion.ScrollRowIntoView(base.Rows.GetRowAtVisibleIndex(e.NewSelections.Rows[0].VisibleIndex + 1));
            }
            base.OnBeforeSelectChange(e);
        }

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            // Each layout relabels bez through MSG.Get and hides its key columns and sortnr; modes
            // 2 and 3 also add an unbound image column placed first.
            switch (this.Mode)
            {
                case 1:
                    this.InitLayout_Nodes(e);
                    break;

                case 2:
                    this.InitLayout_GenArts(e);
                    break;

                case 3:
                    this.InitLayout_Quickstarts(e);
                    break;

                case 4:
                    this.InitLayout_QS_Nodes(e);
                    break;

                case 5:
                    this.InitLayout_Groups(e);
                    break;

                case 6:
                    this.InitLayout_Group_Nodes(e);
                    break;
            }
            // The sortnr indicator and renumbering come after the mode layout and base handler, so
            // rows show in sortnr order numbered 1 to n; stored values 10, 20, 30 become 1, 2, 3.
            base.OnInitializeLayout(e);
            e.Layout.Bands[0].Columns["sortnr"].SortIndicator = SortIndicator.Ascending;
            this.Correct_SortNr();
        }

        private void InitLayout_GenArts(InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["genartnr"].Header.Caption = Lanvolia.Client.Globals.MSG.Get(Lanvolia.Client.Globals.MSG_LAB.GENARTNR);
            e.Layout.Bands[0].Columns["bez"].Header.Caption = Lanvolia.Client.Globals.MSG.Get(Lanvolia.Client.Globals.MSG_LAB.BEZ);
            e.Layout.Bands[0].Columns["genart_lid"].Hidden = true;
            e.Layout.Bands[0].Columns["ass_lid"].Hidden = true;
            e.Layout.Bands[0].Columns["sortnr"].Hidden = true;
            e.Layout.Bands[0].Columns.Add("IMG_LID", "");
            e.Layout.Bands[0].Columns["IMG_LID"].DataType = typeof(Bitmap);
            e.Layout.Bands[0].Columns["IMG_LID"].Header.VisiblePosition = 0;
        }

        private void InitLayout_Group_Nodes(InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Header.Caption = Lanvolia.Client.Globals.MSG.Get(Lanvolia.Client.Globals.MSG_LAB.BEZ);
            e.Layout.Bands[0].Columns["node"].Hidden = true;
            e.Layout.Bands[0].Columns["sortnr"].Hidden = true;
        }

        private void InitLayout_Groups(InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Header.Caption = Lanvolia.Client.Globals.MSG.Get(Lanvolia.Client.Globals.MSG_LAB.BEZ);
            e.Layout.Bands[0].Columns["grpid"].Hidden = true;
            e.Layout.Bands[0].Columns["have_nodes"].Hidden = true;
            e.Layout.Bands[0].Columns["sortnr"].Hidden = true;
        }

        private void InitLayout_Nodes(InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Header.Caption = Lanvolia.Client.Globals.MSG.Get(Lanvolia.Client.Globals.MSG_LAB.BEZ);
            e.Layout.Bands[0].Columns["node"].Hidden = true;
            e.Layout.Bands[0].Columns["sortnr"].Hidden = true;
        }

        private void InitLayout_QS_Nodes(InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Header.Caption = Lanvolia.Client.Globals.MSG.Get(Lanvolia.Client.Globals.MSG_LAB.BEZ);
            e.Layout.Bands[0].Columns["node"].Hidden = true;
            e.Layout.Bands[0].Columns["sortnr"].Hidden = true;
        }

        private void InitLayout_Quickstarts(InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Header.Caption = Lanvolia.Client.Globals.MSG.Get(Lanvolia.Client.Globals.MSG_LAB.BEZ);
            e.Layout.Bands[0].Columns["qsid"].Hidden = true;
            e.Layout.Bands[0].Columns["have_nodes"].Hidden = true;
            e.Layout.Bands[0].Columns["sortnr"].Hidden = true;
            e.Layout.Bands[0].Columns.Add("IMG_QS", "");
            e.Layout.Bands[0].Columns["IMG_QS"].DataType = typeof(Bitmap);
            e.Layout.Bands[0].Columns["IMG_QS"].Header.VisiblePosition = 0;
            // Lets rows size individually, which the per-row height set in OnInitializeRow relies
            // on.
            e.Layout.Override.RowSizing = RowSizing.AutoFree;
        }

        protected override void OnInitializeRow(InitializeRowEventArgs e)
        {
            try
            {
                // Any failure while fetching an image, such as a missing key or an unexpected cell
                // type, is swallowed and leaves the image cell empty; base.OnInitializeRow still
                // runs.
                switch (this.Mode)
                {
                    case 2:
                        // ass_lid holds a decimal and is narrowed to short to index the LIDs
                        // table.
                        e.Row.Cells["IMG_LID"].Value = MainApp.DataModule.Functions.Katalog.LIDs[(short) ((decimal) e.Row.Cells["ass_lid"].Value)].Icon;
                        break;

                    case 3:
                        e.Row.Cells["IMG_QS"].Value = MainApp.ResGet.Image_QS((decimal) e.Row.Cells["qsid"].Value);
                        // 0x38 is 56 pixels.
                        e.Row.Height = 0x38;
                        break;
                }
            }
            catch
            {
            }
            base.OnInitializeRow(e);
        }

        public void Row_Down()
        {
            // Reads Selected.Rows[0] without a check, so callers need a selected row; OnKeyDown
            // checks before calling.
            UltraGridRow row = base.Selected.Rows[0];
            // The last row cannot move down. Example with A=1, B=2, C=3 and B selected: C becomes
            // 2 and B becomes 3, the sort orders A, C, B, and Correct_SortNr writes 1, 2, 3.
            if ((decimal) row.Cells["sortnr"].Value != base.Rows.Count)
            {
                base.Rows.GetRowAtVisibleIndex(row.VisibleIndex + 1).Cells["sortnr"].Value = (decimal) base.Rows.GetRowAtVisibleIndex(row.VisibleIndex + 1).Cells["sortnr"].Value - 1;
                row.Cells["sortnr"].Value = (decimal) row.Cells["sortnr"].Value + 1;
                this.Working = true;
                // Clearing the bez indicator leaves sortnr as the only sort, so the swapped values
                // decide the order.
                base.DisplayLayout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.None;
                base.DisplayLayout.Bands[0].Columns["sortnr"].SortIndicator = SortIndicator.Ascending;
                this.Correct_SortNr();
                this.Working = false;
                // Toggling the selection makes the selection handling run again for the row's new
                // position.
                row.Selected = false;
                row.Selected = true;
            }
        }

        public void Row_Up()
        {
            UltraGridRow row = base.Selected.Rows[0];
            // Mirror of Row_Down: the first row cannot move up; otherwise the row above gains 1
            // and the selected row loses 1 before the re-sort.
            if ((decimal) row.Cells["sortnr"].Value != 1)
            {
                base.Rows.GetRowAtVisibleIndex(row.VisibleIndex - 1).Cells["sortnr"].Value = (decimal) base.Rows.GetRowAtVisibleIndex(row.VisibleIndex - 1).Cells["sortnr"].Value + 1;
                row.Cells["sortnr"].Value = (decimal) row.Cells["sortnr"].Value - 1;
                this.Working = true;
                base.DisplayLayout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.None;
                base.DisplayLayout.Bands[0].Columns["sortnr"].SortIndicator = SortIndicator.Ascending;
                this.Correct_SortNr();
                this.Working = false;
                row.Selected = false;
                row.Selected = true;
            }
        }

        private void Correct_SortNr()
        {
            // Numbering follows VisibleIndex, the displayed order, not the stored values; a hidden
            // row, whose VisibleIndex is -1, would get 0.
            foreach (UltraGridRow current in base.Rows)
            {
                current.Cells["sortnr"].Value = Convert.ToDecimal(current.VisibleIndex + 1);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((base.Selected.Rows == null) || (base.Selected.Rows.Count < 1))
            {
                return;
            }
            // Ctrl+Up and Ctrl+Down move the selected row; returning before base.OnKeyDown keeps
            // the grid's own arrow handling from also running.
            if ((e.KeyCode == Keys.Up) && e.Control)
            {
                this.Row_Up();
                return;
            }
            if ((e.KeyCode == Keys.Down) && e.Control)
            {
                this.Row_Down();
                return;
            }
            base.OnKeyDown(e);
        }
    }
}
