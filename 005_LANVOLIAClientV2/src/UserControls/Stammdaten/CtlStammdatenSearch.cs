using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LANVOLIA.Datatypes;
using MILATIA.Windows.Forms;
using LANVOLIA.Client.V2.MyControls;
using MILATIA.Security;
using System.Linq;
using MILATIA;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Datatypes.Stammdaten.Interfaces;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;

namespace LANVOLIA.Client.V2.UserControls.Stammdaten
{
	public partial class CtlStammdatenSearch : MyUserControl
	{
		public delegate object DelegateSearchByText(string text);
		public delegate object DelegateSearchByValue(int from, int to);

		#region Grid collections
		private CtlStammdatenDetail _DetailsControl = null;
		private List<SearchColumn> _ResultColumns = null;
        #endregion

        #region Private fields
        private String _TextColumn = "";
		private String _ValueColumn = "";
		private String _LicenseeIDColumn = "lid";

		private String _SortColumn = "";
		private int _MinSearchLength = 3;
		#endregion

		#region Public fields for delegation
		public DelegateSearchByText SearchByText;
		public DelegateSearchByValue SearchByValue;
		#endregion

		public CtlStammdatenSearch()
		{
			InitializeComponent();
        }

        protected override void OnCreateControl()
        { 
            base.OnCreateControl();
            if ((!this.DesignMode) && (this.DataModule != null))
            {
                // Set values for filters and header that can't be set in the designer
                Grid_Search.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
                // The designer band has ColHeadersVisible false, so headers are switched on only
                // at runtime and with a data module present.
                Grid_Search.DisplayLayout.Bands[0].ColHeadersVisible = true;
            }
        }


		#region public properties
		public event NormGenericDelegate<object> SelectionChanged;

		public String ValueColumn
		{
			get { return _ValueColumn; }
			set { _ValueColumn = value; }
		}

		public String TextColumn
		{
			get { return _TextColumn; }
			set { _TextColumn = value; }
		}



		public CtlStammdatenDetail DetailsControl
		{
			get { return _DetailsControl; }
			set { _DetailsControl = value; }
		}

		public List<SearchColumn> ResultColumns
		{
			get { return _ResultColumns; }
			set
			{
				_ResultColumns = value;
				if (_ResultColumns != null)
				{
					// The list is sorted in place, so the caller's list instance is reordered too.
					_ResultColumns.Sort(new SearchColumnComparer());
				}
			}
		}

		public Int32 MaxLengthValueField
		{
			get { return Txt_From.MaxLength; }
			set { Txt_From.MaxLength = Txt_To.MaxLength = value; }
		}

		public override Int32 TextID
		{
            get { return base.TextID; }
			set { Grid_Search.TextID = base.TextID = value; }
		}

		/// <summary>
		///  Returns the grid row that lies at the mouse cursor's current position
		///  in case the grid is not (yet) active, returns null
		/// </summary>
		public UltraGridRow UltraGridRowAtMousePosition
		{
			get
			{
				// MousePosition is in screen coordinates and is converted to grid client
				// coordinates before the hit test.
				Infragistics.Win.UIElement UIElementOver = Grid_Search.DisplayLayout.UIElement.ElementFromPoint(Grid_Search.PointToClient(Control.MousePosition));
				UltraGridRow row = null;
				if (UIElementOver != null) 
				{
					// The result is null when the point lies outside any row, for example on a
					// header.
					row = (UltraGridRow)UIElementOver.GetContext(typeof(UltraGridRow));
				}
				return row;
			}
		}


		public Int32 MinSearchLength
		{
			get { return _MinSearchLength; }
			set { _MinSearchLength = value; }
		}






		#endregion





		#region Event handling
		private void Txt_Search_ValueChanged(object sender, System.EventArgs e)
		{
			// Clearing the other fields raises ValueChanged again. The flag stops that from
			// clearing the field just typed into.
			if (_Working)
				return;
			_Working = true;
			if (sender == Txt_Bez)
			{
				Txt_From.Text = "";
				Txt_To.Text = "";
			}
			else if ((sender == Txt_From) || (sender == Txt_To))
			{
				Txt_Bez.Text = "";
			}
			_Working = false;
		}

		private void But_Search_Click(object sender, System.EventArgs e)
		{
			if (_Working)
				return;
			// The search runs only if there is no details control or it reports nothing pending.
			if ((_DetailsControl == null) ||
				(_DetailsControl.CheckSave() == MyUserControl.ESaveError.NONE))
			{
				Txt_Bez.Text = Txt_Bez.Text.Trim();
				// A name search needs at least two characters besides the wildcards, so "a*" is
				// rejected while "ab*" passes. This check only applies when both range fields are
				// empty.
				if ((Txt_Bez.Text.Length > 0) &&
					(Txt_Bez.Text.Replace("*", "").Replace("?", "").Length < 2) &&
					(Txt_From.Text.Length < 1) &&
					(Txt_To.Text.Length < 1))
				{
					ManagedMessageBox.Show(_lManager, this, 642, 596, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				SearchData(Txt_Bez.Text, Txt_From.Text, Txt_To.Text);
			}
		}

		private void Grid_Search_BeforeSelectChange(object sender, Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventArgs e)
		{
			// only allow changing the selection when the currently selected record has not been changed,
			// because without this, the details control would be empty until the changes are saved or rejected -
			// remember that the BeforeSelectChange Event is not triggered for rows that are filtered out!
			if (_DetailsControl != null)
			{
                // Cancelling keeps the current row while its details have a save decision pending.
                e.Cancel = _DetailsControl.CheckSave() != MyUserControl.ESaveError.NONE;
			}
		}

		private void Grid_Search_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			if ((e.Type == typeof(UltraGridRow)) &&
				(Grid_Search.Selected.Rows.Count > 0) &&
				(SelectionChanged != null))
			{
				// Only the first selected row is reported, since the grid allows single row
				// selection.
				SelectionChanged(Grid_Search.Selected.Rows[0].ListObject);
			}
		}

		private void Grid_Search_BeforeRowFilterChanged(object sender, BeforeRowFilterChangedEventArgs e)
		{
			if (_DetailsControl != null)
			{
                // Column filtering is blocked for the same reason, since it could hide the edited
                // row.
                e.Cancel = _DetailsControl.CheckSave() != MyUserControl.ESaveError.NONE;
			}
		}

		private void Grid_Search_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
		{
			// if the selected row is filtered out, we may not select it
			// the SelectionChanged event always has to be triggered, even with null (row was deselected because it is hidden now)
			// because the details control is not being updated otherwise
			if ((Grid_Search.Selected.Rows.Count > 0) &&
				(Grid_Search.Selected.Rows[0].IsFilteredOut)) 
			{
				// Clearing the selection does not raise a selection event by itself, so null is
				// reported explicitly here.
				Grid_Search.Selected.Rows.Clear();
				if (SelectionChanged != null)
				{
					SelectionChanged(null);
				}
			}			
		}

		private void CB_Filter_BeforeCheckStateChanged(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (_DetailsControl != null)
			{
                // Checkbox changes are blocked while the details view holds a pending save
                // decision.
                e.Cancel = _DetailsControl.CheckSave() != MyUserControl.ESaveError.NONE;
			}
		}

		private void CB_Filter_AfterCheckStateChanged(object sender, System.EventArgs e)
		{
			if (_Working)
				return;
			_Working = true;
			if (Grid_Search.Rows.Count > 0)
			{
				// Old conditions are removed first so repeated checkbox clicks do not accumulate
				// duplicate conditions. The filter is only touched while rows exist.
				Grid_Search.DisplayLayout.Bands[0].ColumnFilters[_LicenseeIDColumn].ClearFilterConditions();
			}
			// Choosing "All", or unchecking every specific box, falls back to "All" alone. The
			// four boxes therefore never end up all unchecked.
			if ((sender == CB_Filter_All) ||
				((CB_Filter_TecDoc.Checked == false) &&
				(CB_Filter_Pool.Checked == false) &&
				(CB_Filter_Own.Checked == false)))
			{
				CB_Filter_All.Checked = true;
				CB_Filter_TecDoc.Checked = false;
				CB_Filter_Pool.Checked = false;
				CB_Filter_Own.Checked = false;
			}
			else
			{
				CB_Filter_All.Checked = false;
				// Each checked box adds one Equals condition on the lid column. These are combined
				// with Or, so checking two boxes shows the union of both.
				if ((CB_Filter_TecDoc.Checked) &&
					(Grid_Search.Rows.Count > 0))
				{
					Grid_Search.DisplayLayout.Bands[0].ColumnFilters[_LicenseeIDColumn].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, 0);
				}
				if ((CB_Filter_Pool.Checked) &&
					(Grid_Search.Rows.Count > 0))
				{
					Grid_Search.DisplayLayout.Bands[0].ColumnFilters[_LicenseeIDColumn].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, 9999);
				}
				if ((CB_Filter_Own.Checked) &&
					(Grid_Search.Rows.Count > 0))
				{
					Grid_Search.DisplayLayout.Bands[0].ColumnFilters[_LicenseeIDColumn].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, DataModule.Settings.CurrentLID.ID);
				}
			}
            // The caption is refreshed after the filter change.
            Grid_Search.SetCaption();

			// if the selected row is filtered out, we may not select it
			// the SelectionChanged event always has to be triggered, even with null (row was deselected because it is hidden now)
			// because the details control is not being updated otherwise
			if ((Grid_Search.Selected.Rows.Count > 0) &&
				(Grid_Search.Selected.Rows[0].IsFilteredOut))
			{
				Grid_Search.Selected.Rows.Clear();
				if (SelectionChanged != null)
				{
					SelectionChanged(null);
				}
			}			
			_Working = false;
		}

		private void Grid_Search_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// LANVOLIA design
			e.Layout.Bands[0].Columns[_SortColumn].SortIndicator = SortIndicator.Ascending;

			// filter for lid
			e.Layout.Bands[0].ColumnFilters[_LicenseeIDColumn].LogicalOperator = FilterLogicalOperator.Or;
			// The lid filter starts with one condition and the Or operator. The operator must be
			// set here because the checkbox handler only adds conditions.
			e.Layout.Bands[0].ColumnFilters[_LicenseeIDColumn].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, -1);

			// fill in grid columns as specified in current deinition
			// first: a special column showing the licensee icon
			e.Layout.Bands[0].Columns["LIDIcon"].Hidden = false;
			e.Layout.Bands[0].Columns["LIDIcon"].Header.Caption = "";
			e.Layout.Bands[0].Columns["LIDIcon"].Header.VisiblePosition = 0;
			e.Layout.Bands[0].Columns["LIDIcon"].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			e.Layout.Bands[0].Columns["LIDIcon"].SortIndicator = SortIndicator.Disabled;
			e.Layout.Bands[0].Columns["LIDIcon"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, false);
			// resize all other columns according to definition given
			foreach (SearchColumn Column in _ResultColumns)
			{
				// Configured keys missing from the bound data are skipped rather than failing.
				if (e.Layout.Bands[0].Columns.Exists(Column.ColumnKey))
				{
					e.Layout.Bands[0].Columns[Column.ColumnKey].Hidden = false;
					e.Layout.Bands[0].Columns[Column.ColumnKey].Header.Caption = Column.Bez;
					e.Layout.Bands[0].Columns[Column.ColumnKey].Header.VisiblePosition = Column.SortNr;
					if (Column.Filter)
						e.Layout.Bands[0].Columns[Column.ColumnKey].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
					else
						e.Layout.Bands[0].Columns[Column.ColumnKey].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
					e.Layout.Bands[0].Columns[Column.ColumnKey].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
				}
			}
			// added as the very last column
			e.Layout.Bands[0].Columns["AvailableVIDBez"].Hidden = false;
			e.Layout.Bands[0].Columns["AvailableVIDBez"].Header.Caption = _lManager.GetText(698);
			// Count + 2 places this column after the icon at 0 and after all configured columns,
			// assuming SortNr stays below that.
			e.Layout.Bands[0].Columns["AvailableVIDBez"].Header.VisiblePosition = _ResultColumns.Count + 2;
			e.Layout.Bands[0].Columns["AvailableVIDBez"].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			e.Layout.Bands[0].Columns["AvailableVIDBez"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
		}

		private void Grid_Search_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			// highlight rows that belong to the current version
			ISearchResult searchResult = e.Row.ListObject as ISearchResult;
			if (searchResult == null)
				return;
			try
			{
				// Rows whose AvailableVID matches the current version data get the new-row style.
				// All others have their back colour reset, because rows can be reinitialised.
				if (searchResult.AvailableVID == DataModule.Settings.CurrentLID.VersionData)
				{
                    DataModule.Functions.StyleManager.ApplyStyleNewRow(e.Row);
				}
				else
				{
					e.Row.Appearance.ResetBackColor();
				}
			}
			catch { /* do nothing - in the rare case this fails, the color setting is just not shown to the user and everything is fine anyway */ }

			// set the tooltip text for the LID icon column according to the corresponding licensee's name
			try
			{
				e.Row.Cells["LIDIcon"].ToolTipText = searchResult.Licensee.Bez;
			}
			catch { /* do nothing - in the rare case this fails, no tooltip text for the icon is shown and everything is fine anyway */ }
		}
		#endregion


		#region public methods
		private void SearchData(String text, String fromTxt, String toTxt)
		{
			// _Working stays set while the data source is replaced. This makes the text and
			// checkbox handlers ignore events raised in between.
			_Working = true;
			MyCursor.SetWaitCursor();
			// The listener is told there is no selection before the rows are replaced. The details
			// view then never shows a record from the old result.
			if (SelectionChanged != null)
				SelectionChanged(null);
			if ((text.Length > 0) &&
				(SearchByText != null))
			{
				_SortColumn = _TextColumn;
				// Wildcards are translated to the SQL LIKE forms before searching, so "ab*c?" is
				// sent as "ab%c_".
				Grid_Search.DataSource = SearchByText((text.Replace('*', '%')).Replace('?', '_'));
			}
			else if (SearchByValue != null)
			{
				int sFrom = -1;
				int sTo = -1;
				if ((fromTxt.Length > 0) &&
					(toTxt.Length > 0))
				{
					sFrom = Convert.ToInt32(fromTxt);
					sTo = Convert.ToInt32(toTxt);
					// A reversed range is not swapped. The upper bound is raised to the lower one,
					// so 50..20 searches 50..50.
					if (sFrom > sTo)
					{
						sTo = sFrom;
					}
				}
				else if (fromTxt.Length > 0)
				{
					// A single filled range field searches exactly that value. With both fields
					// empty, -1..-1 is passed on.
					sFrom = sTo = Convert.ToInt32(fromTxt);
				}
				else if (toTxt.Length > 0)
				{
					sFrom = sTo = Convert.ToInt32(toTxt);
				}
				_SortColumn = _ValueColumn;
				Grid_Search.DataSource = SearchByValue(sFrom, sTo);
			}
			// This must be reset before the next call, because the checkbox handler returns at
			// once while _Working is set.
			_Working = false;
			// The checkbox filters are reapplied to the new rows. Calling with a null sender means
			// the "All" branch is taken only when no specific filter is checked.
			CB_Filter_AfterCheckStateChanged(null, null);
			// An empty result unbinds the grid entirely before the message is shown.
			if (Grid_Search.Rows.Count < 1)
			{
				Grid_Search.DataSource = null;
				ManagedMessageBox.Show(_lManager, this, 598, 597, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			MyCursor.SetDefaultCursor();
		}

		public void ShowAllData(object sender, System.EventArgs e)
		{
			if ((_DetailsControl == null) ||
				(_DetailsControl.CheckSave() == MyUserControl.ESaveError.NONE))
			{
				// all search fields emptied, search for all values ('%')
				Txt_Bez.Text = "";
				Txt_From.Text = "";
				Txt_To.Text = "";

				// "%" is passed directly, bypassing the two-character check in the button handler.
				SearchData("%", "", "");
			}
		}

		public void HideRowByListObject(Object listObject)
		{
			foreach (UltraGridRow row in Grid_Search.Rows)
			{
				// Matching uses reference equality, so only the same list object instance is
				// hidden. The row is also deselected so a hidden row never stays selected.
				if (row.ListObject == listObject)
				{
					row.Selected = false;
					row.Hidden = true;
				}
			}
		}

		public void RefreshDisplay()
		{
			Grid_Search.Rows.Refresh(RefreshRow.ReloadData);
		}

		public void ClearSearchResult()
		{
			Grid_Search.DataSource = null;
		}
		#endregion
	}
}
