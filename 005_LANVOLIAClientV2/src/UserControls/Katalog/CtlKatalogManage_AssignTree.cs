/*
 * Lets the user assign the licensee's search trees to the catalogue by moving rows between an
 * unassigned and an assigned grid, and exposes the result as a list of tree IDs. OnCreateControl
 * fetches the trees for the current version, licensee and data language and binds them. The Value
 * setter shows each listed tree only on the assigned side, and the getter reads the visible
 * assigned rows back. DragDropData limits how many trees of one type may be assigned.
 */
namespace LANVOLIA.Client.V2.UserControls.Katalog
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    using MILATIA;
    using MILATIA.Globalization;
    using MILATIA.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
    using LANVOLIA.Client.V2.MyControls;
    using LANVOLIA.Datatypes;
    using LANVOLIA.V2.Datatypes.Response;

    using Enums = LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

    public partial class CtlKatalogManage_AssignTree : CtlAssign
    {
        public CtlKatalogManage_AssignTree()
        {
            this.InitializeComponent();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (this.DesignMode || this.DataModule == null)
            {
                return;
            }

            var result = this.DataModule.Functions.Searchtree.GetLicenseeTrees(
                this.DataModule.Settings.CurrentLID.VersionData, this.DataModule.Settings.LID, this.DataModule.Settings.SprNrData);

            // Only a result without error is bound. On failure the error is shown and no
            // DataSource is set here.
            if (result.Code == MILATIA.Enums.EError.NONE)
            {
                this.DisplayMember = "description";
                this.ValueMember = "id";

                this.DataSource = result.Value;
            }

            else
            {
                LANVOLIA.V2.Datatypes.ErrorMessages.ShowError(this._lManager, this, result, this.DataModule.Arguments.ShowErrMsg);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<short> Value
        {
            get
            {
                // Returns the IDs of the non-hidden assigned rows in row order, with hidden rows
                // counting as unassigned.
                var result = new List<short>();

                foreach (UltraGridRow row in this.Grid_Assigned.Rows)
                {
                    if (!row.Hidden)
                    {
                        result.Add(((LANVOLIA.V2.Datatypes.MasterData.SearchTree)row.ListObject).ID);
                    }
                }

                return result;
            }

            set
            {
                // Null hides rows via HideAllData and skips the caption and scroll refresh below.
                if (value == null)
                {
                    this.HideAllData();
                    return;
                }

                // Each tree whose ID is in the list is hidden among the unassigned rows and
                // visible among the assigned ones, and every other tree gets the reverse.
                foreach (UltraGridRow row in this.Grid_UAssigned.Rows)
                {
                    row.Hidden = value.Contains(((LANVOLIA.V2.Datatypes.MasterData.SearchTree)row.ListObject).ID);
                }

                foreach (UltraGridRow row in this.Grid_Assigned.Rows)
                {
                    row.Hidden = !value.Contains(((LANVOLIA.V2.Datatypes.MasterData.SearchTree)row.ListObject).ID);
                }

                this.Grid_UAssigned.SetCaption();
                this.Grid_Assigned.SetCaption();

                this.Grid_UAssigned.ScrollToBegin();
                this.Grid_Assigned.ScrollToBegin();
            }
        }

        protected override void Grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            base.Grid_InitializeLayout(sender, e);

            e.Layout.Bands[0].Columns["LicenseeIcon"].Hidden = false;
            e.Layout.Bands[0].Columns["LicenseeIcon"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["LicenseeIcon"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
        }
        
        protected override void DragDropData(UltraGridRow dragDropRow, MyGrid grid)
        {
            // Prüfen, ob die zulässige Anzahl an Verknüpfungen
            // dieses Typs bereits erreicht ist.
            bool allowDrop = true;

            // Only drops onto the assigned grid are limited. Moving a row back to the unassigned
            // grid always goes on to the base drop handling.
            if (grid == this.Grid_Assigned)
            {
                int totalCount = 0;

                // Counts the visible assigned rows that share the dropped tree's Type and blocks
                // the drop once the count reaches that tree's AllowedNumberOfLinks. Example: with
                // a limit of 2 and two visible assigned trees of that type, the count reaches 2 at
                // the second one, so a third is refused. Hidden rows are skipped because they
                // stand for unassigned trees.
                foreach (UltraGridRow assignedRow in grid.Rows)
                {
                    var newRow =  (LANVOLIA.V2.Datatypes.MasterData.SearchTree)dragDropRow.ListObject;

                    if (!assignedRow.Hidden && ((LANVOLIA.V2.Datatypes.MasterData.SearchTree)assignedRow.ListObject).Type == newRow.Type)
                    {
                        totalCount++;

                        if (totalCount >= newRow.AllowedNumberOfLinks)
                        {
                            allowDrop = false;
                            break;
                        }
                    }
                }
            }

            // Verknüpfung noch möglich
            if (allowDrop)
            {
                base.DragDropData(dragDropRow, grid);
            }

            else
            {
                // A refused drop never reaches the base handler, so no row moves, and a message
                // box with a hand icon is shown instead.
                ManagedMessageBox.Show(this._lManager, this, 610, 596, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
