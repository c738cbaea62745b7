/*
 * Selection grid that adds an "editmode" drop-down column, so each selected row carries an edit
 * mode chosen from master data. EditModeValues reads and writes the per-row mode, keyed by the
 * row's short value. An edit-mode cell can be edited only while its row is selected. The close-up
 * and mouse handlers leave edit mode after a choice, so the chosen value is committed at once.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace LANVOLIA.Client.V2.UserControls.Admin
{
    class Grid_TraderAdrBase : Grid_SimpleSelect
    {
        protected ValueList _EditModes = null;
        public bool ShowEditMode { get; set; }

        protected ValueList EditModes
        {
            get
            {
                // Built once on first use from the data module's edit modes, each item mapping an
                // ID to its description. Later changes to the master data are not picked up.
                if (_EditModes == null)
                {
                    _EditModes = new ValueList();

                    foreach (var item in this.DataModule.Functions.Kundenverwaltung.MasterData.EditModes.Values)
                    {
                        this._EditModes.ValueListItems.Add(new ValueListItem(item.ID, item.Bez));
                    }
                }

                return _EditModes;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<short, EEditMode> EditModeValues
        {
            get
            {
                var result = new Dictionary<short, EEditMode>();
                foreach (UltraGridRow row in this.Rows)
                {
                    var dataObject = ((Grid_SimpleSelect.SimpleSelectValue)row.ListObject);
                    // Every row gets an entry: its chosen mode only if the row is selected,
                    // visible and not filtered out, otherwise Unbekannt. For example, a selected
                    // row that is later filtered out reports Unbekannt.
                    if (dataObject.Selected && !row.Hidden && !row.IsFilteredOut)
                    {
                        result[(short)dataObject.Value] = (EEditMode)row.Cells["editmode"].Value;
                    }
                    else
                    {
                        result[(short)dataObject.Value] = EEditMode.Unbekannt;
                    }
                }
                return result;
            }
            set
            {
                foreach (UltraGridRow row in this.Rows)
                {
                    var dataObject = ((Grid_SimpleSelect.SimpleSelectValue)row.ListObject);
                    // Rows whose value is in the dictionary become editable and take its mode. All
                    // other rows are disabled and reset to Unbekannt, so assigning also clears
                    // rows left out of the dictionary.
                    if (value.ContainsKey((short)dataObject.Value))
                    {
                        row.Cells["editmode"].Activation = Activation.AllowEdit;
                        row.Cells["editmode"].Value = value[(short)dataObject.Value];
                    }
                    else
                    {
                        row.Cells["editmode"].Activation = Activation.Disabled;
                        row.Cells["editmode"].Value = EEditMode.Unbekannt;
                    }
                }
            }
        }

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            base.OnInitializeLayout(e);
            e.Layout.Bands[0].Columns["editmode"].Header.Caption = _lManager.GetText(907);
            // A hidden column stays in the layout, so EditModeValues can still read and write it.
            e.Layout.Bands[0].Columns["editmode"].Hidden = !this.ShowEditMode;
            e.Layout.Bands[0].Columns["editmode"].CellActivation = Activation.AllowEdit;
            e.Layout.Bands[0].Columns["editmode"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            e.Layout.Bands[0].Columns["editmode"].Header.VisiblePosition = 4;
            e.Layout.Bands[0].Columns["editmode"].Style = ColumnStyle.DropDownList;
            e.Layout.Bands[0].Columns["editmode"].ValueList = this.EditModes;

            // The width first fits the visible rows' content and is then widened by 30.
            e.Layout.Bands[0].Columns["editmode"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
            e.Layout.Bands[0].Columns["editmode"].Width += 30;
        }

        protected override void OnAfterCellUpdate(CellEventArgs e)
        {
            base.OnAfterCellUpdate(e);
            //fügt auf Änderung Edit Mode ein

            if (e.Cell.Column == e.Cell.Band.Columns["selected"])
            {
                // Selecting a row enables its edit-mode cell and deselecting disables it; the
                // stored mode itself is not changed here.
                Activation newValue = (bool)e.Cell.Value ? Activation.AllowEdit : Activation.Disabled;
                e.Cell.Row.Cells["editmode"].Activation = newValue;
            }
        }

        protected override void OnAfterCellListCloseUp(CellEventArgs e)
        {
            base.OnAfterCellListCloseUp(e);
            // Leaving edit mode as soon as the list closes commits the chosen value to the cell.
            this.PerformAction(UltraGridAction.ExitEditMode);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (this.EditMode)
            {
                UltraGridCell clickedCell = null;


                // Get information about what has been clicked.
                var elem = this.DisplayLayout.UIElement.ElementFromPoint(e.Location);

                if (elem != null)
                {
                    // GetContext yields the cell under the pointer, or null when the click was not
                    // on a cell.
                    clickedCell = (UltraGridCell)elem.GetContext(typeof(UltraGridCell));
                }

                // Make sure the clicked cell belongs to the current layout.
                // Make sure you use the UltraGridCell object returned by the 
                // UIElement.GetContext() method, otherwise the code fails.
                if (clickedCell != null && clickedCell.Column == clickedCell.Band.Columns["editmode"])
                {
                    //Ohne das wird nach erstem mal nachträglich das dropdown neu gezeichnet
                    this.PerformAction(UltraGridAction.ExitEditMode);

                    // Row.Update writes the row's pending changes to its data source right after
                    // the edit.
                    clickedCell.Row.Update();
                }
            }
        }
    }
}
