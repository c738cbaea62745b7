/*
 * Shows a bindable list of SimpleSelectValue rows in an Infragistics grid with two check columns,
 * and turns the checked rows into lists of values. Assigning Data binds the list. The grid's
 * layout and row events then set captions, column order and the per-row editability of the second
 * check column. The value properties read and write the rows' cells and run
 * UpdateSelected2Activation whenever the first flag changes, so a deselected row loses its second
 * flag. The inherited Working flag is raised around code-driven writes, and while it is set no
 * warning is shown for checking the second flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace LANVOLIA.Client.V2.UserControls
{
	/// <summary>
	/// Pick list over value/description rows with two check columns: "selected" (the value is
	/// chosen) and "selected2" (a second flag on a chosen value, e.g. required or in use). The
	/// second flag can only be set on a selected row; clearing "selected" clears it.
	/// </summary>
	public class Grid_SimpleSelect : MyGrid
	{
		/// <summary>
		/// Backing list for Data; never null, because the setter turns null into an empty list.
		/// </summary>
		private List<SimpleSelectValue> _Data = new List<SimpleSelectValue>();
		/// <summary>
		/// Built once in OnInitializeLayout; it stays null when ShowSelectAll is off or another
		/// menu was already assigned.
		/// </summary>
		private ContextMenuStrip _SelectAllMenu;

		public Grid_SimpleSelect()
		{
			// Invalid keeps the second check column hidden until a caller picks a DefaultType (see
			// ShowSelected2).
			DefaultType = EDefaultType.Invalid;
			ShowDevModeColumn = false;
		}

		#region Properties

		/// <summary>The rows; assigning binds them and keeps the values' Selected flags.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<SimpleSelectValue> Data
		{
			get { return _Data; }
			set
			{
				_Data = value ?? new List<SimpleSelectValue>();
				// The previous Working state is saved and restored rather than reset to false, so
				// a caller that was already working stays so afterwards. While the flag is raised,
				// binding and filtering cannot trigger the second-flag warning.
				bool working = Working;
				Working = true;
				DataSource = _Data;
				// Filters are rebuilt after binding because ApplyFilters only acts once the
				// EditMode column exists.
				ApplyFilters();
				Working = working;
				SetCaption();
			}
		}

		/// <summary>Decides whether the second check column is offered (Invalid/None: no).</summary>
		public EDefaultType DefaultType { get; set; }

		public bool ShowBez2 { get; set; }

		public int? BezTextID { get; set; }

		public int? Bez2TextID { get; set; }

		public int? SelectedTextID { get; set; }

		public int? Selected2TextID { get; set; }

		/// <summary>Shows WarningMessage when the user sets the second flag.</summary>
		public bool ShowWarningMessage { get; set; }

		public string WarningMessage { get; set; }

		/// <summary>Outside dev mode, rows whose edit mode is Invisible or DevOnly are not shown.</summary>
		public bool EnableEditModeFilter { get; set; }

		/// <summary>Offers the row filter once the grid holds rows.</summary>
		public bool FilterWhenDataAvailable { get; set; }

		/// <summary>Setting values from code raises ValueChanged too.</summary>
		public bool FireValueChangedOnSetValue { get; set; }

		/// <summary>The value getters return only rows that are shown.</summary>
		public bool GetOnlyVisibleValues { get; set; }

		/// <summary>Values that "select all" leaves out.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<short> IgnoreColumnsByValue { get; set; }

		/// <summary>Offers "select all" / "select none" on the grid's context menu.</summary>
		public bool ShowSelectAll { get; set; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<int> SelectedValues
		{
			// Reads the checked rows from the grid, not from _Data; with GetOnlyVisibleValues set,
			// hidden and filtered-out rows are left out.
			get { return GetValues(false); }
			set { SetValues(value, false); }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<int> Selected2Values
		{
			get { return GetValues(true); }
			set { SetValues(value, true); }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<short> SelectedValues_Short
		{
			get { return ToShort(SelectedValues); }
			// ToInt turns null into an empty list, so assigning null here unchecks every row.
			set { SelectedValues = ToInt(value); }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<short> Selected2Values_Short
		{
			get { return ToShort(Selected2Values); }
			set { Selected2Values = ToInt(value); }
		}

		/// <summary>The values of the rows shown; setting hides every other row (null shows all).</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<int> VisibleValues
		{
			get
			{
				var result = new List<int>();
				foreach (UltraGridRow row in Rows)
				{
					// A row counts as shown only if it is neither hidden through VisibleValues nor
					// filtered out by the EditMode or user filters.
					if (!row.Hidden && !row.IsFilteredOut)
						result.Add(((SimpleSelectValue)row.ListObject).Value);
				}
				return result;
			}
			set
			{
				foreach (UltraGridRow row in Rows)
				{
					// Only Hidden is touched and the filters stay. Example: the list { 3, 5 }
					// hides every row except those with Value 3 and 5, and a filtered-out row with
					// Value 3 still stays out of view.
					row.Hidden = value != null && !value.Contains(((SimpleSelectValue)row.ListObject).Value);
				}
				SetCaption();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<short> VisibleValues_Short
		{
			get { return ToShort(VisibleValues); }
			// Unlike the other short setters, null is passed on as null, because VisibleValues
			// reads null as "show all", whereas ToInt would give an empty list that hides every
			// row.
			set { VisibleValues = value == null ? null : ToInt(value); }
		}

		private bool ShowSelected2
		{
			get
			{
				// All three must hold. With Selected2TextID 12 but DefaultType None the column
				// stays hidden, and with no text ID it is hidden whatever the DefaultType.
				return Selected2TextID.HasValue && DefaultType != EDefaultType.Invalid
					&& DefaultType != EDefaultType.None;
			}
		}

		#endregion

		#region Methods

		/// <summary>Selects every row (also the left-out values) and locks the selection.</summary>
		public void SelectAllAndDisableEdit()
		{
			// Passing false ignores IgnoreColumnsByValue, but hidden, filtered-out and already
			// locked rows are still skipped.
			SetAll(true, false);
			if (DisplayLayout.Bands[0].Columns.Exists("selected"))
				DisplayLayout.Bands[0].Columns["selected"].CellActivation = Activation.NoEdit;
		}

		private List<int> GetValues(bool second)
		{
			var result = new List<int>();
			foreach (UltraGridRow row in Rows)
			{
				var item = (SimpleSelectValue)row.ListObject;
				if (GetOnlyVisibleValues && (row.Hidden || row.IsFilteredOut))
					continue;
				// The second list needs both flags. Example: rows 1 (on/on), 2 (on/off) and 3
				// (off/on) give [1, 2] for the first list and [1] for the second.
				if (second ? (item.Selected && item.Selected2) : item.Selected)
					result.Add(item.Value);
			}
			return result;
		}

		private void SetValues(List<int> values, bool second)
		{
			bool working = Working;
			// Working is left off only when ValueChanged should fire for code writes; otherwise
			// the cell updates run as working and the warning in OnAfterCellUpdate stays silent.
			Working = !FireValueChangedOnSetValue;
			foreach (UltraGridRow row in Rows)
			{
				var item = (SimpleSelectValue)row.ListObject;
				// Every row is written, hidden ones included; a null list unchecks the whole
				// column.
				bool on = values != null && values.Contains(item.Value);
				row.Cells[second ? "selected2" : "selected"].Value = on;
				// After the first flag changes, a deselected row loses its second flag, and the
				// second cell's editability follows the new state.
				if (!second)
					UpdateSelected2Activation(row);
			}
			Working = working;
			if (FireValueChangedOnSetValue)
				OnValueChanged(this, EventArgs.Empty);
		}

		private void SetAll(bool on, bool honourIgnore)
		{
			foreach (UltraGridRow row in Rows)
			{
				var item = (SimpleSelectValue)row.ListObject;
				// Rows are skipped in this order: rows not shown, then left-out values (only when
				// checking with honourIgnore set), then rows whose first cell is locked.
				// Unchecking with honourIgnore still clears left-out values.
				if (row.Hidden || row.IsFilteredOut)
					continue;
				if (on && honourIgnore && IgnoreColumnsByValue != null && IgnoreColumnsByValue.Contains((short)item.Value))
					continue;
				if (row.Cells["selected"].Activation == Activation.NoEdit)
					continue;
				row.Cells["selected"].Value = on;
				UpdateSelected2Activation(row);
			}
		}

		private void UpdateSelected2Activation(UltraGridRow row)
		{
			var item = (SimpleSelectValue)row.ListObject;
			// Enforces that the second flag only lives on a selected row. This write raises
			// AfterCellUpdate for "selected2", which shows no warning because the new value is
			// false.
			if (!item.Selected && item.Selected2)
				row.Cells["selected2"].Value = false;
			// A cell already set to NoEdit keeps that setting while its row is deselected.
			// Otherwise the cell becomes AllowEdit only when the row is selected and the grid is
			// in edit mode, and Disabled in every other case.
			if (row.Cells["selected2"].Activation != Activation.NoEdit || item.Selected)
				row.Cells["selected2"].Activation = item.Selected && EditMode ? Activation.AllowEdit : Activation.Disabled;
		}

		private void ApplyFilters()
		{
			if (!DisplayLayout.Bands[0].Columns.Exists("EditMode"))
				return;
			// Conditions are cleared first so that repeated calls, such as each Data assignment,
			// do not pile up duplicates. With the filter off, or in dev mode, the column ends with
			// no conditions.
			DisplayLayout.Bands[0].ColumnFilters["EditMode"].FilterConditions.Clear();
			if (EnableEditModeFilter && (DataModule == null || !DataModule.DevMode))
			{
				DisplayLayout.Bands[0].ColumnFilters["EditMode"].FilterConditions.Add(FilterComparisionOperator.NotEquals, EEditMode.Invisible);
				DisplayLayout.Bands[0].ColumnFilters["EditMode"].FilterConditions.Add(FilterComparisionOperator.NotEquals, EEditMode.DevOnly);
			}
		}

		private string GetText(int? textID, string fallback)
		{
			// Falls back when no text ID is set or no language manager is available.
			if (textID.HasValue && _lManager != null)
				return _lManager.GetText(textID.Value);
			return fallback;
		}

		private static List<short> ToShort(List<int> values)
		{
			// Narrowing cast of each value; the callers pass lists built by GetValues or
			// VisibleValues, which are never null.
			return values.ConvertAll(v => (short)v);
		}

		private static List<int> ToInt(List<short> values)
		{
			return values == null ? new List<int>() : values.ConvertAll(v => (int)v);
		}

		#endregion

		#region Overrides

		protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
		{
			base.OnInitializeLayout(e);

			UltraGridBand band = e.Layout.Bands[0];
			// Display positions start at 1 and count up, giving the order: first check, second
			// check, bez, bez2.
			int pos = 1;

			UltraGridColumn selected = band.Columns["selected"];
			selected.Hidden = false;
			selected.Header.Caption = GetText(SelectedTextID, string.Empty);
			selected.Header.VisiblePosition = pos++;
			selected.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			// Editability of the first column follows EditMode. The second column gets no
			// column-level activation here, because UpdateSelected2Activation sets it per cell.
			selected.CellActivation = EditMode ? Activation.AllowEdit : Activation.Disabled;
			selected.AllowRowFiltering = DefaultableBoolean.False;
			selected.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);

			UltraGridColumn selected2 = band.Columns["selected2"];
			selected2.Hidden = !ShowSelected2;
			selected2.Header.Caption = GetText(Selected2TextID, string.Empty);
			selected2.Header.VisiblePosition = pos++;
			selected2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			selected2.AllowRowFiltering = DefaultableBoolean.False;
			selected2.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);

			UltraGridColumn bez = band.Columns["bez"];
			bez.Hidden = false;
			bez.Header.Caption = GetText(BezTextID, string.Empty);
			bez.Header.VisiblePosition = pos++;
			bez.CellActivation = Activation.NoEdit;
			bez.CellClickAction = CellClickAction.RowSelect;

			UltraGridColumn bez2 = band.Columns["bez2"];
			bez2.Hidden = !ShowBez2;
			bez2.Header.Caption = GetText(Bez2TextID, string.Empty);
			bez2.Header.VisiblePosition = pos++;
			bez2.CellActivation = Activation.NoEdit;
			bez2.CellClickAction = CellClickAction.RowSelect;

			// Evaluated when the layout is built, so filtering is offered only if Data already
			// held rows at that moment.
			e.Layout.Override.AllowRowFiltering = FilterWhenDataAvailable && Data.Count > 0 ? DefaultableBoolean.True : DefaultableBoolean.False;
			band.ColHeadersVisible = true;

			// The menu is built once and only when no other context menu is set, so a menu
			// assigned by the host stays in place.
			if (ShowSelectAll && _SelectAllMenu == null && ContextMenuStrip == null)
			{
				_SelectAllMenu = new ContextMenuStrip();
				// Both entries pass honourIgnore, but it only affects "select all", since left-out
				// values are skipped only when checking.
				_SelectAllMenu.Items.Add(GetText(11030, "Select all"), null, delegate { SetAll(true, true); });
				_SelectAllMenu.Items.Add(GetText(11031, "Select none"), null, delegate { SetAll(false, true); });
				ContextMenuStrip = _SelectAllMenu;
			}
		}

		protected override void OnInitializeRow(InitializeRowEventArgs e)
		{
			base.OnInitializeRow(e);
			// Runs for each bound row, so a row loaded with Selected false never shows an editable
			// second cell.
			UpdateSelected2Activation(e.Row);
		}

		protected override void OnAfterCellUpdate(CellEventArgs e)
		{
			if (e.Cell.Column.Key.Equals("selected", StringComparison.OrdinalIgnoreCase))
			{
				UpdateSelected2Activation(e.Cell.Row);
			}
			else if (e.Cell.Column.Key.Equals("selected2", StringComparison.OrdinalIgnoreCase)
				&& !Working && ShowWarningMessage && !string.IsNullOrEmpty(WarningMessage) && true.Equals(e.Cell.Value))
			{
				// Shown only for a change made while Working is off, with the option on, a
				// non-empty message and the new value true; unchecking never warns.
				MessageBox.Show(this, WarningMessage, GetText(11032, string.Empty), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			// The base call comes last, after the second cell has been brought in line with the
			// first.
			base.OnAfterCellUpdate(e);
		}

		#endregion

		/// <summary>One row of the pick list.</summary>
		public class SimpleSelectValue
		{
			public bool Selected { get; set; }

			public bool Selected2 { get; set; }

			public string Bez { get; set; }

			public string Bez2 { get; set; }

			public int Value { get; set; }

			public EDefaultType DefaultType { get; set; }

			public EDefaultType SelectedType { get; set; }

			public EEditMode EditMode { get; set; }
		}
	}
}
