/*
 * Shows and edits typed configuration keys (text, checkbox, password, date, table, integer) for a
 * single key mode in a grid, with each row bound to a ModuleKey. Stored KeyValues become
 * ModuleKeys through ModuleKeysFromKeyDefinitions and KeyValuesIntoModuleKeys, and
 * ModuleKeysToKeyValues turns them back into strings. OnInitializeRow sets up each row's editor by
 * key type and stores the definition's Regex in the value cell's Tag. OnKeyUp and password
 * generation then use that Regex. _KeyMode filters every step, and _FireFromReset changes what a
 * row refresh writes into the keys. KeyMode and BandModuleKey must be set before the layout
 * initializes, because OnInitializeLayout indexes Bands[_BandModuleKey].
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Datatypes.KndVerw;
using Infragistics.Win;
using LANVOLIA.KndVerw.V3.Datatypes;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.Properties;

using System.Text.RegularExpressions;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
	internal class Grid_ModuleKeyBaseOld : MyGrid
	{
		#region Member

		/// <summary>
		/// Key mode this grid works on; rows, definitions and values of any other mode are filtered
		/// out or left unchanged by the methods below.
		/// </summary>
		protected OldKndVerwEKeyMode _KeyMode;
		/// <summary>
		/// Index of the band holding the ModuleKey rows; 0 means the keys are the root rows, any
		/// other value means they are reached through the child bands of the root rows.
		/// </summary>
		protected int _BandModuleKey;
		protected short _ModuleMain;
		/// <summary>
		/// Set to true only for the duration of the full row refresh triggered by closing a table
		/// combo.
		/// </summary>
		protected bool _FireFromParentCombo = false;
		/// <summary>
		/// While true during a row refresh, OnInitializeRow resets key values to their defaults
		/// instead of keeping them.
		/// </summary>
		protected bool _FireFromReset = false;

		#endregion

		#region Properties

		/// <summary>
		/// Assigning a different trader re-fires InitializeRow for every row so per-row setup runs
		/// again; assigning the current value does nothing.
		/// </summary>
		public int Trader
        {
            get { return _Trader; }
            set
            {
                if (value != _Trader)
                {
                    _Trader = value;
                    this.Rows.Refresh(RefreshRow.FireInitializeRow);
                    ResizeKeyBezColumn();
                }
            }
        }
            
		public int BandModuleKey
		{
			get { return _BandModuleKey; }
			set { _BandModuleKey = value;}
		}

		public short ModuleMain
		{
			get { return _ModuleMain; }
			set {_ModuleMain = value;}
		}

		public OldKndVerwEKeyMode KeyMode
		{
			get { return _KeyMode; }
			set { _KeyMode = value; }
		}

		protected bool HasPassword
		{
			get { return CheckForPassword(this.Rows); }
		}
		/// <summary>
		/// Depth-first search through all bands for a row of this key mode whose key type is
		/// Password; it stops at the first hit.
		/// </summary>
		private bool CheckForPassword(RowsCollection rows)
		{
			foreach (UltraGridRow row in rows)
			{
				if (row.ListObject is ModuleKey && ((ModuleKey)row.ListObject).KeyMode == _KeyMode && ((ModuleKey)row.ListObject).Definition.KeyType == OldKndVerwEKeyType.Password)
				{
					return true;
				}
				if (row.ChildBands != null)
				{
					foreach (UltraGridChildBand band in row.ChildBands)
					{
						if (CheckForPassword(band.Rows))
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		protected int _Trader = -1;

		protected int ParentComboValue
		{
			get { return GetParentComboValue(this.Rows); }
		}
		/// <summary>
		/// Depth-first search for the first Table key of this mode whose value cell has a non-empty
		/// value list; it returns that cell's value as an int, -1 when the cell is null, and -2
		/// when no such row exists, e.g. a first match holding 7 gives 7.
		/// </summary>
		private int GetParentComboValue(RowsCollection rows)
		{
			foreach (UltraGridRow row in rows)
			{
				if (row.ListObject is ModuleKey && ((ModuleKey)row.ListObject).KeyMode == _KeyMode && ((ModuleKey)row.ListObject).Definition.KeyType == OldKndVerwEKeyType.Table && row.Cells["value"].ValueList != null && row.Cells["value"].ValueList.ItemCount > 0)
				{
					return row.Cells["value"].Value != null ? Convert.ToInt32(row.Cells["value"].Value) : -1;
				}
				if (row.ChildBands != null)
				{
					foreach (UltraGridChildBand band in row.ChildBands)
					{
						// Child bands are searched in turn until one holds a filled Table key.
						int result = GetParentComboValue(band.Rows);
						// -2 means the band had no matching row, so the next band is tried; -1 is
						// a real "found but empty" result and ends the search.
						if (result != -2)
						{
							return result;
						}
					}
				}
			}
			return -2;
		}

        public override bool EditMode
        {
            get
            {
                return base.EditMode;
            }
            set
            {
                // Edit mode off makes every cell read-only and a click selects the whole row; on
                // makes cells editable on click.
                base.EditMode = value;
                if (!value)
                {
                    this.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
                    this.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                }
                else
                {
                    this.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
                    this.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
                }
            }
        }
		#endregion

		#region Events

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			// Without a data module the edit settings below are not applied.
			if (this.DataModule == null)
			{
				return;
			}
			if (EditMode)
			{
				this.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
				this.DisplayLayout.Override.SelectTypeCell = SelectType.None;
				this.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
				// With OnUpdate, edits reach the bound ModuleKey only when the row is updated
				// explicitly, as OnAfterCellListCloseUp does for table keys.
				this.UpdateMode = UpdateMode.OnUpdate;
			}
		}

		protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
		{
			#region notwendige Spalten erzeugen

			//Button "Password Generieren"
			if (e.Layout.Bands[_BandModuleKey].Columns.Count < 1)
			{
				// An empty key band returns before base.OnInitializeLayout and before any
				// formatting below, so none of it is applied.
				return;
			}
			// The button column must exist before the base layout runs and before the formatting
			// below looks up "but_pwd" by name.
			e.Layout.Bands[_BandModuleKey].Columns.Add("but_pwd");

			#endregion

			base.OnInitializeLayout(e);


			#region Gemeinsames formatieren

			e.Layout.Bands[_BandModuleKey].ColHeadersVisible = false;
			e.Layout.Bands[_BandModuleKey].Override.CellMultiLine = DefaultableBoolean.True;
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			e.Layout.Override.RowSizing = RowSizing.AutoFree;

			#endregion

			#region Band formatieren

			#region Filter

			// Rows whose keymode column differs from _KeyMode are filtered out of the band, so the
			// grid shows only one mode.
			e.Layout.Bands[_BandModuleKey].ColumnFilters["keymode"].FilterConditions.Add(FilterComparisionOperator.Equals, _KeyMode);

			#endregion

			#region Key

			e.Layout.Bands[_BandModuleKey].Columns["sortnr"].SortIndicator = SortIndicator.Ascending;

			#endregion

			#region Bezeichnung

			e.Layout.Bands[_BandModuleKey].Columns["bez"].Header.VisiblePosition = 1;
			e.Layout.Bands[_BandModuleKey].Columns["bez"].CellMultiLine = DefaultableBoolean.False;
			e.Layout.Bands[_BandModuleKey].Columns["bez"].CellActivation = Activation.NoEdit;
			e.Layout.Bands[_BandModuleKey].Columns["bez"].Hidden = false;
			e.Layout.Bands[_BandModuleKey].Columns["bez"].SortIndicator = SortIndicator.Ascending;
			// The label column is autosized to its visible rows but capped at 125 pixels, e.g. a
			// measured 180 becomes 125 while 90 stays 90.
			int width = e.Layout.Bands[_BandModuleKey].Columns["bez"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, false);
			SetFixedColumnWidth(e.Layout.Bands[_BandModuleKey].Columns["bez"], width > 125 ? 125 : width);

			#endregion

			#region Wert

			e.Layout.Bands[_BandModuleKey].Columns["value"].Hidden = false;
			e.Layout.Bands[_BandModuleKey].Columns["value"].Header.VisiblePosition = 2;
			e.Layout.Bands[_BandModuleKey].Columns["value"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			e.Layout.Bands[_BandModuleKey].Columns["value"].TabStop = true;
			if (EditMode)
			{
				e.Layout.Bands[_BandModuleKey].Columns["value"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
			}

			#endregion

			#region Button

			e.Layout.Bands[_BandModuleKey].Columns["but_pwd"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
			SetFixedColumnWidth(e.Layout.Bands[_BandModuleKey].Columns["but_pwd"], 22);
			e.Layout.Bands[_BandModuleKey].Columns["but_pwd"].CellActivation = Activation.NoEdit;
			e.Layout.Bands[_BandModuleKey].Columns["but_pwd"].Header.VisiblePosition = 3;
			// The button column shows only in edit mode and only if some key of this mode is a
			// password; HasPassword scans the rows at layout time.
			e.Layout.Bands[_BandModuleKey].Columns["but_pwd"].Hidden = !EditMode || !HasPassword;

			#endregion

			#endregion
		}

		protected override void OnInitializeRow(InitializeRowEventArgs e)
		{
			base.OnInitializeRow(e);

			if (e.Row.ListObject is ModuleKey)
			{
				ModuleKey moduleKey = (ModuleKey)e.Row.ListObject;
				// Rows of other key modes keep their default setup and their Visible flag is not
				// updated.
				if (moduleKey.KeyMode != _KeyMode)
				{
					return;
				}

				// A positive minimum length marks a required key, matching the rule CheckValue
				// applies.
				if (moduleKey.Definition.LengthMin > 0)
				{
					//Fettschrift für Pflichtfelder
					e.Row.Cells["bez"].Appearance.FontData.Bold = DefaultableBoolean.True;
				}

				#region Spalte "value"

				MyTextBox tb;
				switch (moduleKey.Definition.KeyType)
				{
					case OldKndVerwEKeyType.Text:
						tb = new MyTextBox();
						tb.MaxLength = moduleKey.Definition.LengthMax;

						// OnKeyUp deletes every substring matching this pattern from typed text,
						// so the pattern describes what may not be entered.
						e.Row.Cells["value"].Tag = new Regex(moduleKey.Definition.RegExp);

						e.Row.Cells["value"].EditorControl = tb;
						// Keys longer than 60 characters keep a multiline box with scrollbars and
						// a 56 pixel row; shorter ones become single-line and OnKeyUp strips their
						// line breaks.
						if (moduleKey.Definition.LengthMax > 60)
						{
							tb.Scrollbars = System.Windows.Forms.ScrollBars.Both;
							e.Row.Height = 56;
						}
						else
						{
							tb.Multiline = false;
						}
						break;

					case OldKndVerwEKeyType.Checkbox:
						e.Row.Cells["value"].Style = ColumnStyle.CheckBox;
						break;

					case OldKndVerwEKeyType.Password:
						tb = new MyTextBox();
						tb.MaxLength = moduleKey.Definition.LengthMax;

						e.Row.Cells["value"].Tag = new Regex(moduleKey.Definition.RegExp);

						e.Row.Cells["value"].EditorControl = tb;
						// Only password rows turn but_pwd into a clickable button;
						// OnClickCellButton handles the click.
						e.Row.Cells["but_pwd"].Style = ColumnStyle.Button;
						e.Row.Cells["but_pwd"].ButtonAppearance.Image = Resources.CalculateButton;
						e.Row.Cells["but_pwd"].ButtonAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
						e.Row.Height = 22;
						e.Row.Cells["but_pwd"].TabStop = DefaultableBoolean.True;
						break;

					case OldKndVerwEKeyType.Date:
						e.Row.Cells["value"].Style = ColumnStyle.Date;
						break;

					case OldKndVerwEKeyType.Table:
						//Nichts Spezielles
						break;

					case OldKndVerwEKeyType.Integer:
						//Nichts Spezielles.
						break;
				}

                // On reset, keys other than Table and Integer get their definition default, or
                // null if there is none; Table and Integer keys keep their value unless their row
                // is filtered out, in which case it is cleared.
                if (_FireFromReset && moduleKey.Definition.KeyType != OldKndVerwEKeyType.Table && moduleKey.Definition.KeyType != OldKndVerwEKeyType.Integer)
                {
                    moduleKey.Value = moduleKey.GetDefaultValue(this.DataModule, moduleKey.KeyMode);
                }
                else if (_FireFromReset && e.Row.Hidden)
                {
                    moduleKey.Value = null;
                }
				#endregion

                // The flag lets ModuleKeyToKeyValue skip keys whose row is filtered out and makes
                // KeyValueIntoModuleKey clear them.
                moduleKey.Visible = !e.Row.Hidden;
            }
		}
		/// <summary>
		/// Activates the value cell of every Integer or Table key and enters edit mode on it. With
		/// _BandModuleKey 0 this covers the root rows; otherwise it covers the child-band rows one
		/// level below each root row.
		/// </summary>
		protected void InitDropDowns()
		{
			//wenn keine Child Bänder existieren
			if (_BandModuleKey == 0)
			{
				InitDropDowns(this.Rows);
			}
			else
			{
				foreach (UltraGridRow groupRow in this.Rows)
				{
					if (groupRow.ChildBands != null)
					{
						foreach (UltraGridChildBand band in groupRow.ChildBands)
						{
							InitDropDowns(band.Rows);
						}
					}
				}
			}
		}
		private void InitDropDowns(RowsCollection rows)
		{
			foreach (UltraGridRow row in rows)
			{
				if (row.ListObject is ModuleKey)
				{
					if (((ModuleKey)row.ListObject).Definition.KeyType == OldKndVerwEKeyType.Integer || ((ModuleKey)row.ListObject).Definition.KeyType == OldKndVerwEKeyType.Table)
					{
						row.Cells["value"].Activate();
						//In Editmodus wechseln
						PerformAction(UltraGridAction.EnterEditMode);
					}
				}
			}
		}

		protected void ResizeKeyBezColumn()
		{
		}

		protected override void OnKeyUp(System.Windows.Forms.KeyEventArgs e)
		{
			base.OnKeyUp(e);

			//Multiline-Textboxen nur einzeilig
			if (this.ActiveCell != null && this.ActiveCell.IsInEditMode  && this.ActiveCell.Row.ListObject is ModuleKey)
			{
				// Only Text and Password cells get their editor text rewritten after each key
				// release.
				if (((ModuleKey)this.ActiveCell.Row.ListObject).Definition.KeyType == OldKndVerwEKeyType.Text || ((ModuleKey)this.ActiveCell.Row.ListObject).Definition.KeyType == OldKndVerwEKeyType.Password)
				{
					//TextBox
					System.Windows.Forms.TextBox valueTB = ((EditorWithText)this.ActiveCell.EditorResolved).TextBox;
					//Position des Cursors merken
					int selectionStart = this.ActiveCell.SelStart;

					//RegEx-Check für aktuelle Zelle
					valueTB.Text = ((Regex)this.ActiveCell.Tag).Replace(valueTB.Text, "");

					// At most 60 characters means the single-line box set up in OnInitializeRow,
					// so pasted or typed line breaks are removed.
					if (((ModuleKey)this.ActiveCell.Row.ListObject).Definition.LengthMax <= 60)
					{
						//Enter entfernen
						valueTB.Text = valueTB.Text.Replace("\r", "").Replace("\n", "");
					}

					//Cursor an alte Position setzen wenn nötig
					if (selectionStart > this.ActiveCell.SelStart)
					{
						// If the rewrite left the cursor before its old position, it is set one
						// character before that position with no selection, e.g. from 5 to 4.
						this.ActiveCell.SelStart = selectionStart - 1;
						this.ActiveCell.SelLength = 0;
					}
				}
			}
		}

		protected override void OnClickCellButton(CellEventArgs e)
		{
			base.OnClickCellButton (e);

			//Password
			if (e.Cell.Row.ListObject is ModuleKey)
			{
				ModuleKey moduleKey = (ModuleKey)e.Cell.Row.ListObject;
				// Only the but_pwd button of a password row generates a password; other cell
				// buttons fall through.
				if (moduleKey.Definition.KeyType == OldKndVerwEKeyType.Password && e.Cell.Column == e.Cell.Band.Columns["but_pwd"])
				{
					bool canCalc = true;
					// A non-empty value is overwritten only after the user confirms with Yes in
					// the warning box; any other answer keeps it.
					if (e.Cell.Row.Cells["value"].Text != null && e.Cell.Row.Cells["value"].Text.Length > 0)
					{
						//Warnung wegen Überschreibens anzeigen
                        if (MILATIA.Windows.Forms.ManagedMessageBox.Show(_lManager, this, 651, 582, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.Yes)
						{
							canCalc = false;
						}
					}
					
					if (canCalc)
					{
						// The generated password uses the definition's minimum and maximum length
						// and the Regex stored in the value cell's Tag.
						e.Cell.Row.Cells["value"].Value = this.DataModule.Functions.GetPassword(moduleKey.Definition.LengthMin, moduleKey.Definition.LengthMax, (Regex)e.Cell.Row.Cells["value"].Tag);
					}

					e.Cell.Row.PerformAutoSize();
				}
			}

		}

		protected override void OnAfterExitEditMode()
		{
			base.OnAfterExitEditMode ();

			ResizeRows();
		}

		protected override void OnAfterCellListCloseUp(CellEventArgs e)
		{
			base.OnAfterCellListCloseUp(e);

			// A table choice is written to the bound key at once, because UpdateMode defers edits
			// until Update is called.
			if (((ModuleKey)e.Cell.Row.ListObject).Definition.KeyType == OldKndVerwEKeyType.Table)
			{
				e.Cell.Row.Update();
				//zur Aktualisierung abhängiger Elemente
				if (ParentComboValue > -1)
				{
					MyCursor.SetWaitCursor();
					_FireFromParentCombo = true;
					this.Rows.Refresh(RefreshRow.FireInitializeRow, true);
					//KeyBez-Column anpassen
					ResizeKeyBezColumn();
					_FireFromParentCombo = false;
					MyCursor.SetDefaultCursor();
				}
			}

			// Runs after every list close-up, whatever the key type.
			this.PerformAction(UltraGridAction.ToggleCheckRow);
		}

		#endregion

		#region Methoden

		/// <summary>
		/// Builds one key per definition of this mode; each new key has a null Value and Visible
		/// false until OnInitializeRow or a caller sets them.
		/// </summary>
		protected List<ModuleKey> ModuleKeysFromKeyDefinitions(List<OldKndVerwKeyDefinition> definitions)
		{
			List<ModuleKey> myModuleKeys = new List<ModuleKey>();

			if (definitions != null)
			{
				ModuleKey myModuleKey;
				foreach (OldKndVerwKeyDefinition definition in definitions)
				{
					if (definition.KeyMode == _KeyMode)
					{
						myModuleKey = new ModuleKey();
						myModuleKey.Definition = definition;
						myModuleKeys.Add(myModuleKey);
					}
				}
			}

			return myModuleKeys;            
		}
		/// <summary>
		/// For each key, the first KeyValue with the same key number is applied. A key without a
		/// match gets the empty treatment, which is false for checkboxes and null otherwise.
		/// </summary>
		protected void KeyValuesIntoModuleKeys(List<KeyValue> keyValues, List<ModuleKey> moduleKeys)
		{
			if (keyValues == null || moduleKeys == null)
			{
				return;
			}

			KeyValue tmpKeyValue;
			foreach (ModuleKey moduleKey in moduleKeys)
			{
				//passenden keyValue suchen
				tmpKeyValue = null;
				foreach (KeyValue keyValue in keyValues)
				{
					if (keyValue.Key == moduleKey.KeyNr)
					{
						tmpKeyValue = keyValue;
						break;
					}
				}
				KeyValueIntoModuleKey(this.DataModule, _KeyMode, tmpKeyValue, moduleKey);
			}
		}
		/// <summary>
		/// Only keys of this mode are converted; hidden, null-valued or unknown-type keys are
		/// dropped, so the result can be shorter than the input.
		/// </summary>
		protected List<KeyValue> ModuleKeysToKeyValues(List<ModuleKey> moduleKeys, short parentID)
		{
			List<KeyValue> keyValues = new List<KeyValue>();
			if (moduleKeys != null)
			{
				KeyValue keyValue;
				foreach (ModuleKey moduleKey in moduleKeys)
				{
					if (moduleKey.KeyMode == _KeyMode)
					{
						keyValue = ModuleKeyToKeyValue(moduleKey, parentID);
						if (keyValue != null)
						{
							keyValues.Add(keyValue);
						}
					}
				}
			}
			return keyValues;
		}
		private KeyValue ModuleKeyToKeyValue(ModuleKey moduleKey, short parentID)
		{
			if (moduleKey == null || !moduleKey.Visible || moduleKey.Value == null)
			{
				return null;
			}

			KeyValue keyValue = new KeyValue();
			keyValue.Key = moduleKey.Definition.KeyNr;

			switch (moduleKey.Definition.KeyType)
			{
				case OldKndVerwEKeyType.Text:
					keyValue.Value = ((string)moduleKey.Value).Trim();
					break;

				case OldKndVerwEKeyType.Checkbox:
					// Checkbox values are stored as "1" or "0".
					keyValue.Value = Convert.ToInt32(Convert.ToBoolean(moduleKey.Value)).ToString();
					break;

				case OldKndVerwEKeyType.Password:
					keyValue.Value = ((string)moduleKey.Value).Trim();
					break;

				case OldKndVerwEKeyType.Date:
					// Dates are stored as day.month.year with two-digit day and month, the form
					// KeyValueIntoModuleKey splits on '.'.
					keyValue.Value = Convert.ToDateTime(moduleKey.Value).ToString("dd.MM.yyyy");
					break;

				case OldKndVerwEKeyType.Table:
					keyValue.Value = Convert.ToString(moduleKey.Value);
					break;

				case OldKndVerwEKeyType.Integer:
					keyValue.Value = Convert.ToString(moduleKey.Value);
					break;

				default:
					return null;
			}

			return keyValue;
		}

		/// <summary>
		/// Static so that GetDefaultValue can parse a definition default through the same rules. A
		/// key of another mode, or a KeyValue with a different key number, leaves the key
		/// unchanged.
		/// </summary>
		private static void KeyValueIntoModuleKey(LANVOLIA.DataModule.DataModule dataModule, Datatypes.KndVerw.OldKndVerwEKeyMode keyMode, KeyValue keyValue, ModuleKey moduleKey)
		{
			if (moduleKey == null || moduleKey.Definition == null || moduleKey.KeyMode != keyMode || (keyValue != null && moduleKey.KeyNr != keyValue.Key))
			{
				return;
			}

			// A missing or empty value, or a hidden key, resets the key: false for checkboxes,
			// null for every other type.
			if (keyValue == null || keyValue.Value == null || keyValue.Value.Length < 1 || !moduleKey.Visible)
			{
				if (moduleKey.Definition.KeyType == OldKndVerwEKeyType.Checkbox)
				{
					moduleKey.Value = false;
				}
				else
				{
					moduleKey.Value = null;
				}
				return;
			}

			switch (moduleKey.Definition.KeyType)
			{
				case OldKndVerwEKeyType.Text:
					// Stored line feeds become CR LF so the multiline editor shows the line
					// breaks.
					moduleKey.Value = keyValue.Value != null ? keyValue.Value.Replace("\n", "\r\n") : null;
					break;

				case OldKndVerwEKeyType.Checkbox:
					// "0" gives false and any other integer gives true; a non-numeric string makes
					// Convert.ToInt32 throw.
					moduleKey.Value = Convert.ToBoolean(Convert.ToInt32(keyValue.Value));
					break;

				case OldKndVerwEKeyType.Password:
					// The literal "CALCULATE" is replaced by a freshly generated password built
					// from the definition's lengths and pattern.
					if (keyValue.Value == "CALCULATE")
                    {
                        moduleKey.Value = dataModule.Functions.GetPassword(moduleKey.Definition.LengthMin, moduleKey.Definition.LengthMax, new Regex(moduleKey.Definition.RegExp));
                    }
					else
						moduleKey.Value = keyValue.Value;
					break;

				case OldKndVerwEKeyType.Date:
					// "NOW" yields today's date without a time part; otherwise parts [0], [1], [2]
					// are day, month, year, and fewer than three parts throws.
					if (keyValue.Value == "NOW")
					{
						moduleKey.Value = System.DateTime.Now.Date;
					}
					else
					{
						string[] wert = keyValue.Value.Split('.');
						moduleKey.Value = new DateTime(Convert.ToInt32(wert[2]), Convert.ToInt32(wert[1]), Convert.ToInt32(wert[0]));
					}
					break;

				case OldKndVerwEKeyType.Table:
					moduleKey.Value = Convert.ToInt32(keyValue.Value);
					break;

				case OldKndVerwEKeyType.Integer:
					moduleKey.Value = Convert.ToInt32(keyValue.Value);
					break;

			}
		}

		/// <summary>
		/// Validates a key against its minimum length and trims Text and Password values in place.
		/// Keys of other modes pass and a null key fails. A Text or Password key passes if it is
		/// null with LengthMin at most 0, or if its length is at least LengthMin; e.g. LengthMin 3
		/// and "  ab " trims to "ab", length 2, so it fails.
		/// </summary>
		protected bool CheckValue(ModuleKey moduleKey)
		{
			if (moduleKey == null)
			{
				return false;
			}
			if (moduleKey.KeyMode != _KeyMode)
			{
				return true;
			}

			switch (moduleKey.Definition.KeyType)
			{
				case OldKndVerwEKeyType.Text:
					if (moduleKey.Value != null)
					{
						moduleKey.Value = ((string)moduleKey.Value).Trim();
					}
					if ((moduleKey.Value == null && moduleKey.Definition.LengthMin <= 0) || (moduleKey.Value != null && ((string)moduleKey.Value).Length >= moduleKey.Definition.LengthMin))
					{
						return true;
					}
					return false;

				case OldKndVerwEKeyType.Password:
					if (moduleKey.Value != null)
					{
						moduleKey.Value = ((string)moduleKey.Value).Trim();
					}
					if ((moduleKey.Value == null && moduleKey.Definition.LengthMin <= 0) || (moduleKey.Value != null && ((string)moduleKey.Value).Length >= moduleKey.Definition.LengthMin))
					{
						return true;
					}
					return false;

				case OldKndVerwEKeyType.Date:
					// For Date, Table and Integer keys, LengthMin acts only as a required flag: a
					// positive value demands a non-null Value.
					if (moduleKey.Definition.LengthMin <= 0 || moduleKey.Value != null)
					{
						return true;
					}
					return false;

				case OldKndVerwEKeyType.Table:
					if (moduleKey.Definition.LengthMin <= 0 || moduleKey.Value != null)
					{
						return true;
					}
					return false;

				case OldKndVerwEKeyType.Integer:
					if (moduleKey.Definition.LengthMin <= 0 || moduleKey.Value != null)
					{
						return true;
					}
					return false;

				case OldKndVerwEKeyType.Checkbox:
					// Checkboxes always pass, while a key type not listed here fails.
					return true;
			}
			return false;
		}
		/// <summary>
		/// Recursively autosizes rows, except Text keys longer than 60 characters, which keep the
		/// 56 pixel height set in OnInitializeRow.
		/// </summary>
		protected override void ResizeChildRows(RowsCollection rows)
		{
			foreach (UltraGridRow row in rows)
			{
				//wichtig bei expand all rows, damit der editor für die jeweilige
				//row auch initialisiert wird
				if (row.ListObject == null || !(row.ListObject is ModuleKey) || ((ModuleKey)row.ListObject).Definition.KeyType != OldKndVerwEKeyType.Text || ((ModuleKey)row.ListObject).Definition.LengthMax <= 60)
				{
					row.PerformAutoSize();
				}

				//übergeordnete rows können nach den child rows größer
				//geworden sein, da evtl. mehrzeilige Texteingaben in den child-Rows 
				//nötig geworden sind:
				if (row.ChildBands != null)
				{
					//rekursion:
					foreach (UltraGridChildBand childBand in row.ChildBands)
					{
						ResizeChildRows(childBand.Rows);
					}
				}
			}
		}
		/// <summary>
		/// Write-only; enables or locks the value cell of every Table key of this mode in all
		/// bands.
		/// </summary>
		public bool ParentComboEnabled
		{
			set	{SetParentComboEnabled(this.Rows, value);}	
		}
		private void SetParentComboEnabled(RowsCollection rows, bool value)
		{
			foreach (UltraGridRow row in rows)
			{
				if (row.ListObject is ModuleKey && ((ModuleKey)row.ListObject).KeyMode == _KeyMode && ((ModuleKey)row.ListObject).Definition.KeyType == OldKndVerwEKeyType.Table)
				{
					row.Cells["value"].Activation = value ? Activation.AllowEdit : Activation.NoEdit;
				}
				if (row.ChildBands != null)
				{
					foreach (UltraGridChildBand band in row.ChildBands)
					{
						SetParentComboEnabled(band.Rows, value);
					}
				}
			}
		}

		#endregion

		#region moduleKey

		/// <summary>
		/// Row object pairing one key definition with its current value; every property except
		/// Value and Visible reads through Definition, so Definition must be set first.
		/// </summary>
		[Serializable]
		internal class ModuleKey
		{
			private OldKndVerwKeyDefinition _Definition;
			private object _Value;
			private bool _Visible;

			public bool Visible { get {return _Visible;} set { _Visible = value; } }

			public short SortNr
			{
				get { return _Definition.SortNr; }
			}
			public short KeyNr
			{
				get { return _Definition.KeyNr; }
			}
			public OldKndVerwEKeyMode KeyMode
			{
				get { return _Definition.KeyMode; }
			}
			public string Bez
			{
				get { return _Definition.Bez; }
			}
			public object Value
			{
				get { return _Value; }
				set { _Value = value; }
			}
			public OldKndVerwKeyDefinition Definition
			{
				get { return _Definition; }
				set 
				{
					_Definition = value;
					// An empty default string becomes null on the shared definition object, so
					// GetDefaultValue treats "" and no default alike.
					if (_Definition.Default != null && _Definition.Default.Length < 1)
                    {
                        _Definition.Default = null;
                    }
				}
			}

			/// <summary>
			/// Parses the definition default on a clone, so "CALCULATE" or "NOW" is resolved
			/// without changing this key's own value; with no default it returns null. The clone
			/// copies Visible, so a hidden key yields null, or false for a checkbox.
			/// </summary>
			public object GetDefaultValue(LANVOLIA.DataModule.DataModule dataModule, Datatypes.KndVerw.OldKndVerwEKeyMode keyMode)
			{
				if (_Definition == null || _Definition.Default == null)
                {
                    return null;
                }

                ModuleKey tmpModuleKey = MILATIA.Cloner.Clone(this);

				KeyValue tmpKeyValue = new KeyValue();
				tmpKeyValue.Key = tmpModuleKey.KeyNr;
				tmpKeyValue.Value = tmpModuleKey.Definition.Default;
				Grid_ModuleKeyBaseOld.KeyValueIntoModuleKey(dataModule, keyMode, tmpKeyValue, tmpModuleKey);

				return tmpModuleKey.Value;
			}
		}

		#endregion

	}
}
