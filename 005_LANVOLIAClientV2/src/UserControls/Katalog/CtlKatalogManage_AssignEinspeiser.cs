/*
 * Shows one shared list of supplier entries in three grids (excluded, unassigned, assigned) and
 * records where an entry belongs by row visibility: an entry counts as being in a grid when its
 * row there is visible. OnCreateControl binds all three grids to the same list and hides every
 * row. The ValueAssigned and ValueExcluded setters then reveal the rows whose LID and ID match the
 * given entries. Moves made by drag-and-drop or double-click go through DragDropData, which hides
 * the source row and shows the matching row in the target grid, and then raise ValueChanged. The
 * getters read the visible rows back, and the export writes the visible assigned rows to a CSV
 * file.
 */
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Datatypes;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;
using System.IO;

namespace LANVOLIA.Client.V2.UserControls.Katalog
{
    public partial class CtlKatalogManage_AssignEinspeiser : MyUserControl
    {
        #region members
        /// <summary>
        /// Unique per instance. DragOver accepts a drop only if the payload carries this same ID,
        /// so rows cannot be dragged between two instances of this control.
        /// </summary>
        private readonly string _ControlID;
        #endregion

        #region ctor
        public CtlKatalogManage_AssignEinspeiser()
        {
            InitializeComponent();
            _ControlID          = Guid.NewGuid().ToString();
        }
        #endregion

        #region event
        /// <summary>
        /// Happens when the assignment was changed by the user
        /// </summary>
        public event EventHandler ValueChanged;
        #endregion

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // In the designer or without a DataModule the grids stay unbound and no rows exist.
            if (DesignMode || DataModule == null)
                return;

            // SingleAutoDrag makes dragging a selected row raise SelectionDrag, which starts the
            // drag-and-drop in Grid_SelectionDrag.
            Grid_Exclude.DisplayLayout.Override.SelectTypeRow    = SelectType.SingleAutoDrag;
            Grid_UAssigned.DisplayLayout.Override.SelectTypeRow  = SelectType.SingleAutoDrag;
            Grid_Assigned.DisplayLayout.Override.SelectTypeRow   = SelectType.SingleAutoDrag;

            Grid_Exclude.DisplayLayout.Bands[0].ColHeadersVisible   = true;
            Grid_UAssigned.DisplayLayout.Bands[0].ColHeadersVisible = true;
            Grid_Assigned.DisplayLayout.Bands[0].ColHeadersVisible  = true;

            // The same list instance goes to all three grids. Each grid builds its own rows over
            // the same objects, so every entry has a row in every grid and only visibility decides
            // where it appears.
            List<AssignEinspeiser> _assignEinspeisers               = DataModule.Functions.Einspeiser.GetKIDEinsps();
            Grid_Exclude.DataSource                                 = _assignEinspeisers;
            Grid_UAssigned.DataSource                               = _assignEinspeisers;
            Grid_Assigned.DataSource                                = _assignEinspeisers;

            // Nothing is shown until the Value setters reveal rows.
            HideAllData();
        }

        /// <summary>
        /// Used at start-up and when either Value setter receives null. Afterwards both getters
        /// return empty lists.
        /// </summary>
        protected virtual void HideAllData()
        {
            //alle verstecken
            foreach (UltraGridRow row in Grid_Exclude.Rows)
            {
                row.Hidden = true; 
            }

            foreach (UltraGridRow row in Grid_UAssigned.Rows)
            {
                row.Hidden = true; 
            }
            
            foreach (UltraGridRow row in Grid_Assigned.Rows)
            {
                row.Hidden = true; 
            }

            Grid_Exclude.SetCaption();
            Grid_UAssigned.SetCaption();
            Grid_Assigned.SetCaption();
        }
        
        
        /// <summary>
        /// Gets or sets the assigned suppliers.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<AssignEinspeiser> ValueAssigned
        {
            get
            {
                // A new list is built on each call, holding the visible rows' objects in grid row
                // order.
                List<AssignEinspeiser> _assigned = new List<AssignEinspeiser>();
                foreach (UltraGridRow row in Grid_Assigned.Rows)
                {
                    if (row.Hidden == false)
                    {
                        _assigned.Add((AssignEinspeiser)row.ListObject);
                    }
                }
                return _assigned;
            }
            set
            {
                // Null clears all three grids, not only the assigned one.
                if (value == null)
                {
                    HideAllData();
                    return;
                }

                foreach (UltraGridRow row in Grid_UAssigned.Rows)
                {
                    AssignEinspeiser _einspeiser = (AssignEinspeiser)row.ListObject;
                    // The unassigned grid shows every entry not in value, including excluded ones.
                    // ValueExcluded hides those afterwards, so ValueAssigned must be set first.
                    // Matching uses both LID and ID. For example, with value holding (LID 1, ID
                    // 5), entry (1,5) is hidden here and shown in the assigned grid, while (2,5)
                    // stays here.
                    row.Hidden                  = value.Any(assignEinspeiser => _einspeiser.LID == assignEinspeiser.LID && _einspeiser.ID == assignEinspeiser.ID);
                }
                foreach (UltraGridRow row in Grid_Assigned.Rows)
                {
                    AssignEinspeiser _einspeiser = (AssignEinspeiser)row.ListObject;
                    row.Hidden                  = !value.Any(assignEinspeiser => _einspeiser.LID == assignEinspeiser.LID && _einspeiser.ID == assignEinspeiser.ID);
                }

                // The export menu item is only offered when at least one assigned row is visible.
                But_Export.Visible = Grid_Assigned.Rows.VisibleRowCount > 0;
                Grid_UAssigned.SetCaption();
                Grid_Assigned.SetCaption();

                Grid_UAssigned.ScrollToBegin();
                Grid_Assigned.ScrollToBegin();
            }
        }
        
        /// <summary>
        /// Gets or sets the excluded suppliers.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<AssignEinspeiser> ValueExcluded
        {
            get
            {
                List<AssignEinspeiser> _excluded = new List<AssignEinspeiser>();
                foreach (UltraGridRow row in Grid_Exclude.Rows)
                {
                    if (row.Hidden == false)
                    {
                        _excluded.Add((AssignEinspeiser)row.ListObject);
                    }
                }
                return _excluded;
            }
            set
            {
                if (value == null)
                {
                    HideAllData();
                    return;
                }

                // The excluded grid shows exactly the entries in value. The assigned grid is not
                // touched, so an entry present in both lists shows in both grids.
                foreach (UltraGridRow row in Grid_Exclude.Rows)
                {
                    AssignEinspeiser _einspeiser     = (AssignEinspeiser)row.ListObject;
                    row.Hidden                  = !value.Any(assignEinspeiser => _einspeiser.LID == assignEinspeiser.LID && _einspeiser.ID == assignEinspeiser.ID);
                }
                foreach (UltraGridRow row in Grid_UAssigned.Rows)
                {
                    AssignEinspeiser _einspeiser     = (AssignEinspeiser)row.ListObject;
                    // This only hides rows and never shows them again. If this setter runs before
                    // ValueAssigned, that setter shows the excluded entries in the unassigned grid
                    // again.
                    if (value.Any(assignEinspeiser => _einspeiser.LID == assignEinspeiser.LID && _einspeiser.ID == assignEinspeiser.ID))
                    {
                        row.Hidden              = true;
                    }
                }
                Grid_Exclude.SetCaption();
                Grid_UAssigned.SetCaption();
                Grid_Exclude.ScrollToBegin();
                Grid_UAssigned.ScrollToBegin();
            }
        }

        #region dragdrop

        /// <summary>
        /// Shared by all three grids. It expects the columns lidicon, Licensee, id and alias in
        /// band 0, orders them in that sequence, takes the captions from _lManager text IDs, and
        /// sorts by alias ascending at first.
        /// </summary>
        protected virtual void Grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["lidicon"].Hidden                                = false;
            e.Layout.Bands[0].Columns["lidicon"].Header.VisiblePosition                = 0;
            e.Layout.Bands[0].Columns["lidicon"].Header.Caption                        = "";
            e.Layout.Bands[0].Columns["lidicon"].SortIndicator                         = SortIndicator.Disabled;
            e.Layout.Bands[0].Columns["lidicon"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
            //Licensee
            e.Layout.Bands[0].Columns["Licensee"].Hidden                               = false;
            e.Layout.Bands[0].Columns["Licensee"].Header.VisiblePosition               = 1;
            e.Layout.Bands[0].Columns["Licensee"].Header.Caption                       = _lManager.GetText(575);
            e.Layout.Bands[0].Columns["Licensee"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
            //id
            e.Layout.Bands[0].Columns["id"].Hidden                               = false;
            e.Layout.Bands[0].Columns["id"].Header.VisiblePosition               = 2;
            e.Layout.Bands[0].Columns["id"].Header.Caption                       = _lManager.GetText(633);
            e.Layout.Bands[0].Columns["id"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
            //alias
            e.Layout.Bands[0].Columns["alias"].Hidden                                  = false;
            e.Layout.Bands[0].Columns["alias"].Header.VisiblePosition                  = 3;
            e.Layout.Bands[0].Columns["alias"].Header.Caption                          = _lManager.GetText(574);
            e.Layout.Bands[0].Columns["alias"].SortIndicator                           = SortIndicator.Ascending;
            e.Layout.Bands[0].Columns["alias"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
        }

        /// <summary>
        /// Packs the selected rows, the source grid and this instance's ID. DragOver and DragDrop
        /// rely on that payload.
        /// </summary>
        protected virtual void Grid_SelectionDrag(object sender, CancelEventArgs e)
        {
            //nur im Edit-Mode
            if (!_EditMode)
                return;

            MyGrid.DragDropItem _dddata = new MyGrid.DragDropItem();
            _dddata.Items               = ((MyGrid)sender).Selected.Rows;
            _dddata.From                = ((MyGrid)sender);
            _dddata.ControlID           = _ControlID;
            ((MyGrid)sender).DoDragDrop(_dddata, DragDropEffects.Move);
        }
        
        /// <summary>
        /// The effect keeps its default unless the payload comes from this instance and from a
        /// different grid, so a drop onto the source grid itself or from another instance is
        /// refused.
        /// </summary>
        protected virtual void Grid_DragOver(object sender, DragEventArgs e)
        {
            if (!_EditMode)
                return;

            MyGrid.DragDropItem _dddata = (MyGrid.DragDropItem)e.Data.GetData(typeof(MyGrid.DragDropItem));
            if (_dddata != null)
            {
                if (_dddata.ControlID == _ControlID && _dddata.From != sender)
                {
                    e.Effect = DragDropEffects.Move;
                }

            }
        }
        
        /// <summary>
        /// The drop does not repeat the source checks; it relies on DragOver having refused
        /// unwanted sources. Each dragged row is moved into the grid that received the drop.
        /// </summary>
        protected virtual void Grid_DragDrop(object sender, DragEventArgs e)
        {
            //nur im Edit-Mode
            if (!_EditMode)
                return;
            
            MyGrid.DragDropItem _dddata = (MyGrid.DragDropItem)e.Data.GetData(typeof(MyGrid.DragDropItem));
            if (_dddata != null)
            {
                MyCursor.SetWaitCursor();

                foreach (UltraGridRow dddRow in _dddata.Items)
                {
                    DragDropData(dddRow, (MyGrid)sender);
                }

                Grid_Exclude.SetCaption();
                Grid_UAssigned.SetCaption();
                Grid_Assigned.SetCaption();

                ((MyGrid)sender).ScrollToBegin();

                //ValueChanged
                if (ValueChanged != null)
                {
                    ValueChanged(this, new EventArgs());
                }

                MyCursor.SetDefaultCursor();
            }
        }
        
        /// <summary>
        /// Double-click routing: unassigned goes to assigned, and assigned or excluded goes back to
        /// unassigned. Entries reach the excluded grid only by dragging.
        /// </summary>
        protected virtual void Grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            //nur im Edit-Mode
            if (!_EditMode)
                return;

            MyGrid _dstGrid;
            if (sender == Grid_UAssigned)
            {
                _dstGrid = Grid_Assigned;
            }
            else if (sender == Grid_Assigned || sender == Grid_Exclude)
            {
                _dstGrid = Grid_UAssigned;
            }
            else
            {
                return;
            }

            MyCursor.SetWaitCursor();

            DragDropData(e.Row, _dstGrid);

            Grid_Exclude.SetCaption();
            Grid_UAssigned.SetCaption();
            Grid_Assigned.SetCaption();

            _dstGrid.ScrollToBegin();

            //ValueChanged
            if (ValueChanged != null)
            {
                ValueChanged(this, new EventArgs());
            }

            MyCursor.SetDefaultCursor();
        }
        
        /// <summary>
        /// Looks up the row with the same ID and LID in the target grid. Because all grids share
        /// one list there is normally one match. If none is found, nothing changes and the source
        /// row stays visible.
        /// </summary>
        protected virtual void DragDropData(UltraGridRow dragDropRow, MyGrid grid)
        {
            //Einspeiser im Zielgrid einblenden
            AssignEinspeiser _droppedEinspeiser    = (AssignEinspeiser)dragDropRow.ListObject;
            UltraGridRow      _row                 = grid.Rows.FirstOrDefault(row => _droppedEinspeiser.ID == ((AssignEinspeiser)row.ListObject).ID && _droppedEinspeiser.LID == ((AssignEinspeiser)row.ListObject).LID);

            if (_row != null)
            {
                dragDropRow.Hidden = true;
                _row.Hidden = false;
            }

            // Recomputed after every move, since a move can empty or fill the assigned grid.
            But_Export.Visible = Grid_Assigned.Rows.VisibleRowCount > 0;
        }

        /// <summary>
        /// Asks for a folder, stores it in the settings before writing, and then overwrites
        /// kat_einsp.csv there in UTF-8. Each visible assigned row becomes ID;"Alias". For example,
        /// ID 123 with alias Foo is written as 123;"Foo" under the header line.
        /// </summary>
        private void But_Export_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog _folderBrowser = new FolderBrowserDialog()
            {
                SelectedPath    = DataModule.Settings.DataSupplier.AssignedExportPath,
                Description     = _lManager.GetText(906),
            };

            if (_folderBrowser.ShowDialog(this) == DialogResult.OK)
            {
                //store folder
                DataModule.Settings.DataSupplier.AssignedExportPath = _folderBrowser.SelectedPath;
                DataModule.Settings.Save();

                MyCursor.SetWaitCursor();

                TextWriter _writer = new StreamWriter(string.Format("{0}\\kat_einsp.csv", _folderBrowser.SelectedPath), false, Encoding.UTF8);
                _writer.WriteLine("\"DLNR\";\"ALIAS\"");
                foreach (UltraGridRow row in Grid_Assigned.Rows)
                {
                    if (!row.Hidden)
                    {
                        _writer.WriteLine("{0};\"{1}\"", ((AssignEinspeiser)row.ListObject).ID, ((AssignEinspeiser)row.ListObject).Alias);
                    }
                }
                _writer.Close();

                // The confirmation is shown only after the writer is closed, so the file is
                // complete when the user sees it.
                MILATIA.Windows.Forms.ManagedMessageBox.Show(_lManager, this, 683, 597, MessageBoxButtons.OK, MessageBoxIcon.Information);

                MyCursor.SetDefaultCursor();
            }
        }
        #endregion
    }
}
