/*
 * A WinForms user control that stacks two key grids, a trader-mode grid above a user-mode grid,
 * and passes setup values, key definitions and key settings between its callers and those grids.
 * Most setters copy one value into both grids, but key settings and the extern system type are
 * read from and written to the trader grid alone. Edits in either grid are re-raised as
 * ValueChanged. An edited value cell on the ExternSystemType row raises ExternSystemTypeChanged,
 * except while the Working flag is set. A context menu offers one new-key entry per grid, and an
 * entry is available only while that grid still has unassigned keys.
 */
namespace LANVOLIA.Client.V2.UserControls.Admin
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using MILATIA;
    using MILATIA.Diagnostics;
    using LANVOLIA.Datatypes;
    using LANVOLIA.Client.V2.MyControls;

    using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
    using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
    using LANVOLIA.KndVerw.V3.Datatypes;
    using EKey = LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EKey;

    /// <summary>
    /// This class represents a control for editing the keys of a trader.
    /// </summary>
    public class CtlAdminTrader_TraderDetailSystemKeys : MyUserControl
    {

        #region Constants

        /// <summary>
        /// Returned by the ExternSystemTypeValue getter when the trader grid has no settings list
        /// or no ExternSystemType entry.
        /// </summary>
        private const short DEFAULT_EXTERNAL_SYSTEM_TYPE = 0;
        /// <summary>
        /// Text IDs resolved through _lManager in OnCreateControl. The first forms both menu
        /// captions and the other two supply the bracketed suffix. 646 and 571 are also the grids'
        /// TextID values in InitializeComponent.
        /// </summary>
        private const int TRADER_NEW_KEY = 767;
        private const int TEXTID_FOR_TRADER = 646;
        private const int TEXTID_FOR_USER = 571;

        #endregion Constants

        #region Fields

        /// <summary>
        /// Backing field for ModuleMode, so the getter returns the last assigned value without
        /// reading either grid.
        /// </summary>
        private LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums.EModuleMode _ModuleMode;

        #endregion Fields

        #region Constructors

        public CtlAdminTrader_TraderDetailSystemKeys()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// The value has been changed.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// The extern system type has been changed.
        /// </summary>
        public event NormGenericDelegate<short> ExternSystemTypeChanged;

        #endregion Events

        #region Properties

        /// <summary>
        /// Sets module ID
        /// </summary>
        public short ModuleID
        {
            // Write-only: both grids always receive the same module ID.
            set
            {
                this.Grid_Trader.ModuleID = this.Grid_User.ModuleID = value;
            }
        }

        /// <summary>
        /// Sets trader ID
        /// </summary>
        public int TraderID
        {
            set
            {
                this.Grid_Trader.TraderID = this.Grid_User.TraderID = value;
            }
        }

        /// <summary>
        /// Sets external system ID
        /// </summary>
        public Nullable<int> ExternalSystemID
        {
            set
            {
                Grid_Trader.ExternalSystemID = Grid_User.ExternalSystemID = value;
            }
        }

        /// <summary>
        /// Sets the available keys for select.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<short, Dictionary<short, KeyDefinition>> AvailableKeys
        {
            set
            {
                // A null map gives each grid an empty dictionary rather than null, so
                // SetNewKeyButtonVisibility counts zero keys and does not skip the update.
                if (value == null)
                {
                    Grid_Trader.AvailableKeys = new Dictionary<short, KeyDefinition>();
                    Grid_User.AvailableKeys = new Dictionary<short, KeyDefinition>();
                }
                else
                {
                    // The outer key selects the grid: mode 1 goes to the trader grid and mode 2 to
                    // the user grid. Other outer keys are ignored. For example, a map holding only
                    // key 1 leaves the user grid with an empty dictionary.
                    const short TRADER_MODE = 1;
                    const short USER_MODE = 2;

                    Grid_Trader.AvailableKeys = value.ContainsKey(TRADER_MODE) ? value[TRADER_MODE] : new Dictionary<short, KeyDefinition>();
                    Grid_User.AvailableKeys = value.ContainsKey(USER_MODE) ? value[USER_MODE] : new Dictionary<short, KeyDefinition>();
                }
            }
        }

        /// <summary>
        /// Gets/Sets the defined key definitions
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<KeyDefinition> KeyDefinitions
        {
            get
            {
                // Builds a new combined list on every read (see GetKeyDefinitions), so callers
                // that read it twice get two separate lists.
                return GetKeyDefinitions();
            }
            set
            {
                SetKeyDefinitions(value);
            }
        }

        /// <summary>
        /// Gets/Sets key settings
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<KeyValue> KeySettings
        {
            get
            {
                // Only the trader grid's settings are exposed; the user grid is never read here.
                return this.Grid_Trader.KeySettings;
            }
            set
            {
                // Working is raised around the load so that Grid_AfterCellUpdate ignores cell
                // updates during it and does not report an ExternSystemType change that the user
                // did not make.
                this.Working = true;
                this.Grid_Trader.KeySettings = value;
                this.Working = false;
            }
        }

        /// <summary>
        /// Sets the key settings including their default values
        /// </summary>
        public void SetKeySettingsIncludingDefaultValues(List<KeyValue> keySettings)
        {
            // Same Working guard as the KeySettings setter.
            Working = true;
            Grid_Trader.SetKeySettingsIncludingDefaultValues(keySettings);
            Working = false;
        }

        /// <summary>
        /// Gets/Sets the extern system type
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public short ExternSystemTypeValue
        {
            get
            {
                // Returns the first ExternSystemType entry converted with Convert.ToInt16. For
                // example, a value of "3" gives 3. A null list or a missing entry gives 0.
                List<KeyValue> keys = this.Grid_Trader.KeySettings;

                if (keys != null)
                {
                    foreach (KeyValue keyValue in keys)
                    {
                        if (keyValue.Key == (short)EKey.ExternSystemType)
                        {
                            return Convert.ToInt16(keyValue.Value);
                        }
                    }
                }

                return DEFAULT_EXTERNAL_SYSTEM_TYPE;
            }
            set
            {
                // Updates the first matching entry in the trader grid's list, or appends a new
                // one. The list is then assigned back to the grid. For example, value 2 with no
                // existing entry appends Key = ExternSystemType, Value = "2".
                List<KeyValue> keyValues = this.Grid_Trader.KeySettings;

                bool found = false;

                if (keyValues == null)
                    keyValues = new List<KeyValue>();
                else
                {
                    foreach (KeyValue keyValue in keyValues)
                    {
                        if (keyValue.Key == (short)EKey.ExternSystemType)
                        {
                            found = true;

                            keyValue.Value = Convert.ToString(value);
                            // Only the first matching entry is changed; any later duplicates keep
                            // their old values.
                            break;
                        }
                    }
                }

                if (found == false)
                {
                    KeyValue keyValue = new KeyValue
                    {
                        Key = (short)EKey.ExternSystemType,
                        Value = Convert.ToString(value)
                    };

                    keyValues.Add(keyValue);
                }

                // Reassigning hands the list back to the grid, including a list newly created
                // because the grid returned null. Unlike the KeySettings setter, this assignment
                // is not wrapped in Working.
                this.Grid_Trader.KeySettings = keyValues;
            }
        }

        /// <summary>
        /// Set/Get ModuleMode
        /// </summary>
        public LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums.EModuleMode ModuleMode
        {
            get
            {
                return this._ModuleMode;
            }
            set
            {
                // Stores the mode and passes it to both grids in one chained assignment.
                this._ModuleMode = Grid_Trader.ModuleMode = Grid_User.ModuleMode = value;
            }
        }

        #endregion Properties

        #region Eventhandlers

        #region Eventhandlers -> Events

        private void Grid_Keys_ValueChanged(object sender, EventArgs e)
        {
            // Forwards the grid as sender, not this control, so handlers can tell which grid
            // changed.
            if (this.ValueChanged != null)
            {
                this.ValueChanged(sender, e);
            }
        }

        #endregion Eventhandlers -> Events

        private void But_NewTraderKey_Click(object sender, EventArgs e)
        {
            this.Grid_Trader.NewKey();
        }

        private void But_NewUserKey_Click(object sender, EventArgs e)
        {
            this.Grid_User.NewKey();
        }

        private void CMS_Main_Opening(object sender, CancelEventArgs e)
        {
            // Visibility is recalculated on every opening because key definitions may have changed
            // since the last one. If neither entry is available, the opening is cancelled so that
            // no empty menu appears.
            this.SetNewKeyButtonVisibility();

            if (this.But_NewTraderKey.Available == false && this.But_NewUserKey.Available == false)
            {
                e.Cancel = true;
            }
        }

        private void Grid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Ignores updates made during programmatic loads of key settings.
            if (Working)
                return;

            Infragistics.Win.UltraWinGrid.UltraGridRow gridRow = e.Cell.Row;
            // Both grids are wired to this handler. It fires only for the "value" column of a row
            // bound to the ExternSystemType KeyDefinition, and it passes the cell value converted
            // to short.
            if (e.Cell.Column == e.Cell.Band.Columns["value"])
            {
                KeyDefinition kd = gridRow.ListObject as KeyDefinition;
                if (kd != null && kd.ID == (short)EKey.ExternSystemType)
                {
                    if (ExternSystemTypeChanged != null)
                    {
                        ExternSystemTypeChanged((short)(Convert.ToInt16(e.Cell.Value)));
                    }
                }
            }


        }


        /// <summary>
        /// Deleting a definition in either grid can make a key addable again, so the menu entries
        /// are recalculated.
        /// </summary>
        private void KeyDefinitionDeleted(object sender, EventArgs e)
        {
            this.SetNewKeyButtonVisibility();
        }

        #endregion Eventhandlers

        #region Methods

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // These handlers are attached here rather than in InitializeComponent. The grids'
            // ValueChanged and AfterCellUpdate handlers are wired in the designer code.
            Grid_Trader.KeyDefintionDeleted += new EventHandler(KeyDefinitionDeleted);
            Grid_User.KeyDefintionDeleted += new EventHandler(KeyDefinitionDeleted);
            CMS_Main.Opening += new CancelEventHandler(CMS_Main_Opening);

            // Captions and the first visibility pass run only when a DataModule is present,
            // because _lManager supplies the texts.
            if (this.DataModule != null)
            {
                // Each caption is the shared new-key text followed by the grid's own text in
                // brackets.
                But_NewTraderKey.Text = string.Format("{0} ({1})",
                                                      this._lManager.GetText(TRADER_NEW_KEY),
                                                      this._lManager.GetText(TEXTID_FOR_TRADER));
                But_NewUserKey.Text = string.Format("{0} ({1})",
                                                    this._lManager.GetText(TRADER_NEW_KEY),
                                                    this._lManager.GetText(TEXTID_FOR_USER));

                this.SetNewKeyButtonVisibility();
            }
        }

        private void SetNewKeyButtonVisibility()
        {
            Dictionary<short, KeyDefinition> availableTraderKeys = this.Grid_Trader.AvailableKeys;
            Dictionary<short, KeyDefinition> availableUserKeys = this.Grid_User.AvailableKeys;

            // When a grid's available keys are null, its entry keeps its current state; the
            // designer starts both entries with Visible false.
            if (availableTraderKeys != null)
            {
                this.But_NewTraderKey.Available = GetAvailableKeyDefinitionCountForKeyMode(availableTraderKeys, EKeyMode.Trader) > 0;
            }

            if (availableUserKeys != null)
            {
                this.But_NewUserKey.Available = GetAvailableKeyDefinitionCountForKeyMode(availableUserKeys, EKeyMode.User) > 0;
            }
        }

        /// <summary>
        /// Result is the available count minus the definitions already assigned in that key mode.
        /// For example, with 5 available trader keys and KeyDefinitions holding 3 trader-mode
        /// definitions whose IDs are in the map plus 1 user-mode one, the result is 5 − 3 = 2. An
        /// empty or null map gives 0. Null KeyDefinitions counts every available key as free.
        /// </summary>
        private int GetAvailableKeyDefinitionCountForKeyMode(Dictionary<short, KeyDefinition> availableKeys, EKeyMode keyMode)
        {
            if (availableKeys == null || availableKeys.Count == 0)
            {
                return 0;
            }

            // KeyDefinitions builds a new list on each access, so it is read twice here.
            if (this.KeyDefinitions == null)
            {
                return availableKeys.Count;
            }

            int assignedKeys = 0;
            foreach (KeyDefinition kd in this.KeyDefinitions)
            {
                if (kd.KeyMode == keyMode && availableKeys.ContainsKey(kd.ID))
                {
                    assignedKeys++;
                }
            }

            return availableKeys.Count - assignedKeys;
        }

        /// <summary>
        /// Checks for unsaved data
        /// </summary>
        /// <returns>False, if there are no unsaved data</returns>
        public object CheckForSave()
        {
            // Delegates only to the trader grid; the user grid's pending state is not consulted.
            return this.Grid_Trader.CheckForSave();

        }

        private List<KeyDefinition> GetKeyDefinitions()
        {
            // Returns null if either grid has no definitions. Otherwise it returns trader
            // definitions first, then user definitions.
            if (Grid_Trader.KeyDefinitions == null ||
                Grid_User.KeyDefinitions == null)
            {
                return null;
            }

            List<KeyDefinition> l = new List<KeyDefinition>();
            l.AddRange(Grid_Trader.KeyDefinitions);
            l.AddRange(Grid_User.KeyDefinitions);

            return l;
        }

        private void SetKeyDefinitions(List<KeyDefinition> value)
        {
            // Both grids receive the same list instance, so each grid is given every definition
            // regardless of its key mode.
            Grid_Trader.KeyDefinitions = value;
            Grid_User.KeyDefinitions = value;
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel TLP_Main;
        /// <summary>
        /// The trader grid is a GridKeysForTrader with ShowValue true, while the user grid is a
        /// plain Grid_Keys with ShowValue false.
        /// </summary>
        private GridKeysForTrader Grid_Trader;
        private Grid_Keys Grid_User;
        private LANVOLIA.Client.V2.MyControls.MyContextMenuStrip CMS_Main;
        private LANVOLIA.Client.V2.MyControls.MyMenuItem But_NewTraderKey;
        private LANVOLIA.Client.V2.MyControls.MyMenuItem But_NewUserKey;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.TLP_Main = new System.Windows.Forms.TableLayoutPanel();
            this.Grid_Trader = new GridKeysForTrader();
            this.Grid_User = new Grid_Keys();
            this.CMS_Main = new LANVOLIA.Client.V2.MyControls.MyContextMenuStrip();
            this.But_NewTraderKey = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.But_NewUserKey = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.TLP_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Trader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_User)).BeginInit();
            this.CMS_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // TLP_Main
            // 
            this.TLP_Main.ColumnCount = 1;
            this.TLP_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Main.Controls.Add(this.Grid_Trader, 0, 0);
            this.TLP_Main.Controls.Add(this.Grid_User, 0, 1);
            this.TLP_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Main.Location = new System.Drawing.Point(0, 0);
            this.TLP_Main.Name = "TLP_Main";
            this.TLP_Main.RowCount = 2;
            this.TLP_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 67F));
            this.TLP_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.TLP_Main.Size = new System.Drawing.Size(897, 618);
            this.TLP_Main.TabIndex = 0;
            // 
            // Grid_Trader
            // 
            this.Grid_Trader.CustomerMode = false;
            this.Grid_Trader.DevModeColumn = "ID";
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_Trader.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.ColHeadersVisible = false;
            this.Grid_Trader.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid_Trader.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Trader.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Trader.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.Grid_Trader.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Trader.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.Grid_Trader.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_Trader.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_Trader.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.Grid_Trader.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_Trader.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.Grid_Trader.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.Grid_Trader.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_Trader.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Trader.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Trader.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Trader.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_Trader.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_Trader.DisplayLayout.Override.CellAppearance = appearance7;
            this.Grid_Trader.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_Trader.DisplayLayout.Override.CellPadding = 0;
            this.Grid_Trader.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            this.Grid_Trader.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.All | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.CellValues)));
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Trader.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Center";
            this.Grid_Trader.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.Grid_Trader.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_Trader.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.Grid_Trader.DisplayLayout.Override.RowAppearance = appearance10;
            this.Grid_Trader.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_Trader.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_Trader.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Trader.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_Trader.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Trader.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Trader.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_Trader.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.Grid_Trader.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_Trader.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.Grid_Trader.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_Trader.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.Grid_Trader.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_Trader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Trader.DoubleClickOnEnter = false;
            this.Grid_Trader.EditMode = true;
            this.Grid_Trader.KeyMode = EKeyMode.Trader;
            this.Grid_Trader.Location = new System.Drawing.Point(1, 1);
            this.Grid_Trader.Margin = new System.Windows.Forms.Padding(1, 1, 1, 5);
            this.Grid_Trader.Name = "Grid_Trader";
            this.Grid_Trader.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_Trader.ShowValue = true;
            this.Grid_Trader.Size = new System.Drawing.Size(895, 408);
            this.Grid_Trader.TabIndex = 0;
            this.Grid_Trader.TextID = 646;
            this.Grid_Trader.ValueChanged += new System.EventHandler(this.Grid_Keys_ValueChanged);
            this.Grid_Trader.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_AfterCellUpdate);
            // 
            // Grid_User
            // 
            this.Grid_User.CustomerMode = false;
            this.Grid_User.DevModeColumn = "ID";
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_User.DisplayLayout.Appearance = appearance12;
            ultraGridBand2.ColHeadersVisible = false;
            this.Grid_User.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.Grid_User.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_User.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_User.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.Grid_User.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_User.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.Grid_User.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_User.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_User.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            this.Grid_User.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_User.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.Grid_User.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.Grid_User.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_User.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_User.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_User.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_User.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_User.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_User.DisplayLayout.Override.CellAppearance = appearance18;
            this.Grid_User.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_User.DisplayLayout.Override.CellPadding = 0;
            this.Grid_User.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            this.Grid_User.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.All | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.CellValues)));
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_User.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance20.TextHAlignAsString = "Center";
            this.Grid_User.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.Grid_User.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_User.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            this.Grid_User.DisplayLayout.Override.RowAppearance = appearance21;
            this.Grid_User.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_User.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_User.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_User.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_User.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_User.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_User.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_User.DisplayLayout.Override.TemplateAddRowAppearance = appearance22;
            this.Grid_User.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_User.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.Grid_User.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_User.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.Grid_User.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_User.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_User.DoubleClickOnEnter = false;
            this.Grid_User.EditMode = true;
            this.Grid_User.KeyMode = EKeyMode.User;
            this.Grid_User.Location = new System.Drawing.Point(1, 415);
            this.Grid_User.Margin = new System.Windows.Forms.Padding(1);
            this.Grid_User.Name = "Grid_User";
            this.Grid_User.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_User.ShowValue = false;
            this.Grid_User.Size = new System.Drawing.Size(895, 202);
            this.Grid_User.TabIndex = 1;
            this.Grid_User.TextID = 571;
            this.Grid_User.ValueChanged += new System.EventHandler(this.Grid_Keys_ValueChanged);
            this.Grid_User.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_AfterCellUpdate);
            // 
            // CMS_Main
            // 
            this.CMS_Main.Enabled = true;
            this.CMS_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.But_NewTraderKey,
            this.But_NewUserKey});
            this.CMS_Main.Name = "myContextMenuStrip1";
            this.CMS_Main.Size = new System.Drawing.Size(175, 48);
            // 
            // But_NewTraderKey
            // 
            this.But_NewTraderKey.Name = "But_NewTraderKey";
            this.But_NewTraderKey.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
            this.But_NewTraderKey.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
            this.But_NewTraderKey.Size = new System.Drawing.Size(174, 22);
            this.But_NewTraderKey.Text = "But_NewTraderKey";
            this.But_NewTraderKey.TextID = -1;
            this.But_NewTraderKey.Visible = false;
            this.But_NewTraderKey.Click += new System.EventHandler(this.But_NewTraderKey_Click);
            // 
            // But_NewUserKey
            // 
            this.But_NewUserKey.Name = "But_NewUserKey";
            this.But_NewUserKey.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
            this.But_NewUserKey.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
            this.But_NewUserKey.Size = new System.Drawing.Size(174, 22);
            this.But_NewUserKey.Text = "But_NewUserKey";
            this.But_NewUserKey.TextID = -1;
            this.But_NewUserKey.Visible = false;
            this.But_NewUserKey.Click += new System.EventHandler(this.But_NewUserKey_Click);
            // 
            // CtlAdminTrader_TraderDetailSystemKeys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.CMS_Main;
            this.Controls.Add(this.TLP_Main);
            this.Name = "CtlAdminTrader_TraderDetailSystemKeys";
            this.Size = new System.Drawing.Size(897, 618);
            this.TLP_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Trader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_User)).EndInit();
            this.CMS_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
