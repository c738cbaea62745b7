/*
 * A dialog for creating a subsystem trader: the user enters a name, picks a catalog, selects web
 * services and assigns customers, and saving sends the result to CreateSubsystemTrader.
 * OnCreateControl fills the catalog dropdown and the web service grid, and LoadWebSvcs raises
 * _Working so that filling the grid does not mark the form as changed. Any edit goes through
 * Data_ValueChanged, which sets _MustSave and enables the save button. But_Save_Click calls Save,
 * which validates the form, builds a Trader from the controls, stores the returned ID and
 * changeset, raises DataSaved and lets the dialog close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MILATIA.Enums;
using MILATIA.Security;
using MILATIA.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls;
using LANVOLIA.Client.V2.UserControls.Admin;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Trader.CreateSubsystemTrader;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.V2.Datatypes;
using LANVOLIA.V2.Datatypes.Intern;
using LANVOLIA.V2.Datatypes.Response;

namespace LANVOLIA.Client.V2.Dialogs.Admin
{
    public class DlgNewSubsystemTrader : MyForm
    {        
        /// <summary>
        /// Stays -1 until a save succeeds; GetTraderFromForm always sends it as the trader ID.
        /// </summary>
        public int TraderID { get; private set; } = -1;
        /// <summary>
        /// Null until a save succeeds, then sent back with every later Trader built by
        /// GetTraderFromForm.
        /// </summary>
        private long? _changeSet;
        private System.ComponentModel.IContainer components;
        private MyButton But_Save;
        private UserControls.Grid_SimpleSelect Grid_WebSvcs;
        private MyLabel Lab_Bez;
        private MyLabel Lab_KID;
        private MyTextBox Txt_Bez;
        private MyComboBox Drop_KID;
        private MyGroupBox GB_WebSvc;
        private MyGroupBox GB_General;
        private CtlAssign_User Ctl_Users;        
        private CtlAssign_User ctlAssign_User2;
        private MyGroupBox GB_User;

        public DlgNewSubsystemTrader()
        {
            InitializeComponent();
        }

        public event System.EventHandler DataSaved;

        /// <summary>
        /// Returns Check when validation fails, NONE on success and Save on any service error. A
        /// CHANGESET_LOCK error always shows text 909, but other errors show 595 only when the call
        /// does not come from fromCheckSave.
        /// </summary>
        public override MyControls.MyUserControl.ESaveError Save(bool fromCheckSave)
        {
            if (ValidateForm() == false)
            {
                ManagedMessageBox.Show(_lManager, this, 594, 596, System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Hand);
                return MyControls.MyUserControl.ESaveError.Check;
            }
            var trader = GetTraderFromForm();
            var result = DataModule.Functions.Kundenverwaltung.Trader.CreateSubsystemTrader(trader);
            if (result.Code == EError.None)
            {
                // Read from the trader object after the create call, so a repeat save carries the
                // same ID and changeset.
                TraderID = trader.ID;
                _changeSet = trader.Changeset;
                _MustSave = false;
                DataSaved?.Invoke(this, System.EventArgs.Empty);
                return MyControls.MyUserControl.ESaveError.NONE;
            }
            else if (result.Code == EError.CHANGESET_LOCK)
                ErrorMessages.ShowError(_lManager, this, result, DataModule.Arguments.ShowErrMsg, 909);
            else if (fromCheckSave == false)
                ErrorMessages.ShowError(_lManager, this, result, DataModule.Arguments.ShowErrMsg, 595);
            return MyControls.MyUserControl.ESaveError.Save;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // With no DataModule, the dropdown, grid and save button are left untouched.
            if (this.DataModule == null)
                return;            

            Drop_KID.DisplayMember = "bez";
            Drop_KID.ValueMember = "id";
            Drop_KID.DataSource = new List<Catalog>(DataModule.Functions.Katalog.KIDs.Values);
            // The catalog can only be changed when HasModule returns exactly 1; otherwise the
            // current KID set just below stays fixed.
            Drop_KID.Enabled = DataModule.CurrentUser.HasModule(EModules.TRADERS) == 1;
            Drop_KID.Value = DataModule.Settings.CurrentKID.ID;
            But_Save.Enabled = _MustSave;
            LoadWebSvcs();
        }

        private void But_Save_Click(object sender, System.EventArgs e)
        {
            if (Save(false) == MyControls.MyUserControl.ESaveError.NONE)
                Close();
        }

        private void Data_ValueChanged(object sender, System.EventArgs e)
        {
            // Skipped while _Working is set, so programmatic loads do not count as user edits.
            if (_Working)
                return;
            _MustSave = true;
            But_Save.Enabled = _MustSave;
        }

        private void Drop_KID_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.None;
        }

        private void Drop_KID_ValueChanged(object sender, System.EventArgs e)
        {
            if (_Working)
                return;
            // Changing Katalog may alter the customer control's contents, so the current selection
            // is saved first and assigned again afterwards.
            var value = Ctl_Users.Value;
            if (Drop_KID.Value != null)
                Ctl_Users.Katalog = (short)Drop_KID.Value;
            Ctl_Users.Value = value;
            Data_ValueChanged(sender, e);
        }

        private List<TraderWebSvc> GetSelectedWebSvcsFromForm()
        {
            // Each selected service becomes one entry, and ExternEdit is true only if the service
            // is also in the second selection. For example, selected {3, 5} and second {5} gives
            // (3, false) and (5, true).
            var focusedValues = Grid_WebSvcs.Selected2Values_Short;
            var webSvcs = new List<TraderWebSvc>();
            foreach (var webSvc in Grid_WebSvcs.SelectedValues_Short)
                webSvcs.Add(new TraderWebSvc()
                {
                    WebSvc = webSvc,
                    ExternEdit = focusedValues.Contains(webSvc)
                });
            return webSvcs;
        }

        /// <summary>
        /// The module list is always the fixed pair -1 and -2, both in the detail and in the flat
        /// list. The short cast of Drop_KID.Value relies on ValidateForm having rejected a null
        /// catalog before this runs.
        /// </summary>
        private Trader GetTraderFromForm()
        {
            return new Trader()
            {
                ID = TraderID,
                Changeset = _changeSet,
                Detail = new TraderDetail()
                {
                    WebServices = GetSelectedWebSvcsFromForm(),
                    ModuleMains = new List<TraderModuleMain>()
                    {
                        new TraderModuleMain() { Module = -1 },
                        new TraderModuleMain() { Module = -2 }
                    },
                    Customers = Ctl_Users.Value
                },
                ModuleMains = new List<short>() { -1, -2 },
                Bez = Txt_Bez.Text.Trim(),
                CatalogID = (short)Drop_KID.Value  
            };
        }

        private void LoadWebSvcs()
        {
            // Set before Data is assigned and cleared after, so ValueChanged events raised during
            // the load are ignored by Data_ValueChanged.
            _Working = true;
            var data = new List<Grid_SimpleSelect.SimpleSelectValue>();
            foreach (var url in DataModule.Functions.Kundenverwaltung.MasterData.WebServiceUrls.Values)
            {
                // Only URLs whose sync type is Vendor, Both or Datasync are offered.
                if (url.SyncType == ESyncType.Vendor || url.SyncType == ESyncType.Both || url.SyncType == ESyncType.Datasync)
                    data.Add(new Grid_SimpleSelect.SimpleSelectValue() { Value = url.ID, Bez = url.Url, Bez2 = url.Bez });
            }
            Grid_WebSvcs.BezTextID = 829;
            Grid_WebSvcs.Bez2TextID = 597;
            Grid_WebSvcs.ShowBez2 = true;
            Grid_WebSvcs.SelectedTextID = 830;
            Grid_WebSvcs.Selected2TextID = 908;           
            Grid_WebSvcs.DefaultType = EDefaultType.None;
            // The default selection mode and warning text apply only to users who have the TRADERS
            // module.
            if (DataModule.CurrentUser.HasModule(EModules.TRADERS) == 1)
            {
                Grid_WebSvcs.DefaultType = EDefaultType.Dafault;
                Grid_WebSvcs.ShowWarningMessage = true;
                Grid_WebSvcs.WarningMessage = DataModule.LanguageManager.GetText(1109);
            }
            Grid_WebSvcs.Data = data;
            _Working = false;
        }

        private bool ValidateForm()
        {
            // The checks run in this order, and All stops at the first one that fails, so only
            // that control gets focus. The name check also writes the trimmed text back into
            // Txt_Bez.
            var controlValidationDefinitions = new[] 
            {
                new ControlValidationDefinition(this.Txt_Bez, () => (this.Txt_Bez.Text = this.Txt_Bez.Text.Trim()).Length > 0),
                new ControlValidationDefinition(this.Drop_KID, () => this.Drop_KID.Value != null),                
                new ControlValidationDefinition(this.Grid_WebSvcs, () => this.GetSelectedWebSvcsFromForm().Count > 0),
                new ControlValidationDefinition(this.Ctl_Users, () => this.Ctl_Users.Value.Count > 0),
            };
            return controlValidationDefinitions.All((ControlValidationDefinition validationDefinition) => validationDefinition.Validate());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up layout and appearance and hooks Txt_Bez, Grid_WebSvcs and Drop_KID to the change
        /// handlers. LoadWebSvcs later overwrites several of the grid settings made here, such as
        /// BezTextID and ShowBez2.
        /// </summary>
        private void InitializeComponent()
        {
            var appearance = new Infragistics.Win.Appearance();
            var ultraGridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            var appearance13 = new Infragistics.Win.Appearance();
            var ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            var appearance14 = new Infragistics.Win.Appearance();
            var appearance15 = new Infragistics.Win.Appearance();
            var appearance16 = new Infragistics.Win.Appearance();
            var appearance17 = new Infragistics.Win.Appearance();
            var appearance18 = new Infragistics.Win.Appearance();
            var appearance19 = new Infragistics.Win.Appearance();
            var appearance20 = new Infragistics.Win.Appearance();
            var appearance21 = new Infragistics.Win.Appearance();
            var appearance22 = new Infragistics.Win.Appearance();
            var appearance23 = new Infragistics.Win.Appearance();
            var appearance24 = new Infragistics.Win.Appearance();
            But_Save = new LANVOLIA.Client.V2.MyControls.MyButton();
            Grid_WebSvcs = new LANVOLIA.Client.V2.UserControls.Grid_SimpleSelect();
            Lab_Bez = new LANVOLIA.Client.V2.MyControls.MyLabel();
            Lab_KID = new LANVOLIA.Client.V2.MyControls.MyLabel();
            Txt_Bez = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            Drop_KID = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            GB_WebSvc = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
            GB_General = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
            Ctl_Users = new LANVOLIA.Client.V2.UserControls.Admin.CtlAssign_User();
            ctlAssign_User2 = new LANVOLIA.Client.V2.UserControls.Admin.CtlAssign_User();
            GB_User = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
            ((System.ComponentModel.ISupportInitialize)(Grid_WebSvcs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_Bez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Drop_KID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GB_WebSvc)).BeginInit();
            GB_WebSvc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(GB_General)).BeginInit();
            GB_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(GB_User)).BeginInit();
            GB_User.SuspendLayout();
            SuspendLayout();
            // 
            // But_Save
            // 
            But_Save.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            But_Save.Location = new System.Drawing.Point(703, 722);
            But_Save.Name = "But_Save";
            But_Save.RightsFailedAction = ERightsAction.Disable;
            But_Save.RightsOkayAction = ERightsAction.Enable;
            But_Save.Size = new System.Drawing.Size(85, 25);
            But_Save.TabIndex = 1;
            But_Save.Text = "But_Save";
            But_Save.TextID = 580;
            But_Save.Click += But_Save_Click;
            // 
            // Grid_WebSvcs
            // 
            Grid_WebSvcs.Location = new System.Drawing.Point(6, 19);
            Grid_WebSvcs.Name = "Grid_WebSvcs";
            Grid_WebSvcs.Size = new System.Drawing.Size(764, 274);
            Grid_WebSvcs.TabIndex = 4;
            Grid_WebSvcs.DefaultType = EDefaultType.Undefined;
            appearance.BackColor = System.Drawing.SystemColors.Window;
            appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            Grid_WebSvcs.DisplayLayout.Appearance = appearance;
            ultraGridBand.ColHeadersVisible = false;
            Grid_WebSvcs.DisplayLayout.BandsSerializer.Add(ultraGridBand);
            Grid_WebSvcs.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Grid_WebSvcs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            Grid_WebSvcs.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            Grid_WebSvcs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            Grid_WebSvcs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            Grid_WebSvcs.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            Grid_WebSvcs.DisplayLayout.MaxColScrollRegions = 1;
            Grid_WebSvcs.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            Grid_WebSvcs.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            Grid_WebSvcs.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            Grid_WebSvcs.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            Grid_WebSvcs.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            Grid_WebSvcs.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            Grid_WebSvcs.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            Grid_WebSvcs.DisplayLayout.Override.CellAppearance = appearance8;
            Grid_WebSvcs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            Grid_WebSvcs.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            Grid_WebSvcs.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            Grid_WebSvcs.DisplayLayout.Override.HeaderAppearance = appearance10;
            Grid_WebSvcs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            Grid_WebSvcs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            Grid_WebSvcs.DisplayLayout.Override.RowAppearance = appearance11;
            Grid_WebSvcs.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            Grid_WebSvcs.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            Grid_WebSvcs.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            Grid_WebSvcs.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            Grid_WebSvcs.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            Grid_WebSvcs.EnableEditModeFilter = false;
            Grid_WebSvcs.FilterWhenDataAvailable = false;
            Grid_WebSvcs.FireValueChangedOnSetValue = false;
            Grid_WebSvcs.GetOnlyVisibleValues = false;
            Grid_WebSvcs.HasSummaryColumns = false;
            Grid_WebSvcs.IgnoreColumnsByValue = null;
            Grid_WebSvcs.Bez2TextID = null;
            Grid_WebSvcs.BezTextID = 574;
            Grid_WebSvcs.Selected2TextID = null;
            Grid_WebSvcs.SelectedTextID = null;
            Grid_WebSvcs.ShowBez2 = false;
            Grid_WebSvcs.WarningMessage = null;
            Grid_WebSvcs.ValueChanged += Data_ValueChanged;
            // 
            // Lab_Bez
            // 
            Lab_Bez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Lab_Bez.Location = new System.Drawing.Point(5, 23);
            Lab_Bez.Name = "Lab_Bez";
            Lab_Bez.Size = new System.Drawing.Size(133, 25);
            Lab_Bez.TabIndex = 5;
            Lab_Bez.Text = "Lab_Bez";
            Lab_Bez.TextID = 574;
            // 
            // Lab_KID
            // 
            Lab_KID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Lab_KID.Location = new System.Drawing.Point(5, 54);
            Lab_KID.Name = "Lab_KID";
            Lab_KID.Size = new System.Drawing.Size(133, 25);
            Lab_KID.TabIndex = 6;
            Lab_KID.Text = "Lab_KID";
            Lab_KID.TextID = 576;
            // 
            // Txt_Bez
            // 
            Txt_Bez.AutoSize = false;
            Txt_Bez.Location = new System.Drawing.Point(144, 23);
            Txt_Bez.Name = "Txt_Bez";
            Txt_Bez.RegExp = null;
            Txt_Bez.Size = new System.Drawing.Size(420, 25);
            Txt_Bez.TabIndex = 7;
            Txt_Bez.ValueChanged += Data_ValueChanged;
            // 
            // Drop_KID
            // 
            Drop_KID.AutoSize = false;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            Drop_KID.DisplayLayout.Appearance = appearance13;
            ultraGridBand2.ColHeadersVisible = false;
            Drop_KID.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            Drop_KID.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Drop_KID.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            Drop_KID.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            Drop_KID.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            Drop_KID.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            Drop_KID.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            Drop_KID.DisplayLayout.MaxColScrollRegions = 1;
            Drop_KID.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            Drop_KID.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            Drop_KID.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            Drop_KID.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            Drop_KID.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            Drop_KID.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            Drop_KID.DisplayLayout.Override.CellAppearance = appearance20;
            Drop_KID.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            Drop_KID.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            Drop_KID.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            Drop_KID.DisplayLayout.Override.HeaderAppearance = appearance22;
            Drop_KID.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            Drop_KID.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            Drop_KID.DisplayLayout.Override.RowAppearance = appearance23;
            Drop_KID.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            Drop_KID.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            Drop_KID.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            Drop_KID.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            Drop_KID.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            Drop_KID.Location = new System.Drawing.Point(144, 54);
            Drop_KID.MaxBandDepth = 1;
            Drop_KID.Name = "Drop_KID";
            Drop_KID.Size = new System.Drawing.Size(420, 25);
            Drop_KID.TabIndex = 8;
            Drop_KID.InitializeLayout += Drop_KID_InitializeLayout;
            Drop_KID.ValueChanged += Drop_KID_ValueChanged;
            // 
            // GB_WebSvc
            // 
            GB_WebSvc.Controls.Add(Grid_WebSvcs);
            GB_WebSvc.Location = new System.Drawing.Point(12, 108);
            GB_WebSvc.Name = "GB_WebSvc";
            GB_WebSvc.Size = new System.Drawing.Size(776, 299);
            GB_WebSvc.TabIndex = 9;
            GB_WebSvc.Text = "GB_WebSvc";
            GB_WebSvc.TextID = 666;
            // 
            // GB_General
            // 
            GB_General.Controls.Add(Txt_Bez);
            GB_General.Controls.Add(Drop_KID);
            GB_General.Controls.Add(Lab_Bez);
            GB_General.Controls.Add(Lab_KID);
            GB_General.Location = new System.Drawing.Point(12, 9);
            GB_General.Name = "GB_General";
            GB_General.Size = new System.Drawing.Size(776, 93);
            GB_General.TabIndex = 10;
            GB_General.Text = "GB_General";
            GB_General.TextID = 590;
            // 
            // Ctl_Users
            // 
            Ctl_Users.Dock = System.Windows.Forms.DockStyle.Fill;
            Ctl_Users.EditMode = true;
            Ctl_Users.Location = new System.Drawing.Point(3, 16);
            Ctl_Users.MustSave = false;
            Ctl_Users.Name = "Ctl_Users";
            Ctl_Users.Owner = null;
            Ctl_Users.Size = new System.Drawing.Size(770, 280);
            Ctl_Users.TabIndex = 11;
            Ctl_Users.UseCheckSave = true;
            Ctl_Users.Working = false;
            // 
            // ctlAssign_User2
            // 
            ctlAssign_User2.EditMode = true;
            ctlAssign_User2.Location = new System.Drawing.Point(301, 1);
            ctlAssign_User2.MustSave = false;
            ctlAssign_User2.Name = "ctlAssign_User2";
            ctlAssign_User2.Owner = null;
            ctlAssign_User2.Size = new System.Drawing.Size(8, 8);
            ctlAssign_User2.TabIndex = 12;
            ctlAssign_User2.UseCheckSave = true;
            ctlAssign_User2.Working = false;
            // 
            // GB_User
            // 
            GB_User.Controls.Add(Ctl_Users);
            GB_User.Location = new System.Drawing.Point(12, 413);
            GB_User.Name = "GB_User";
            GB_User.Size = new System.Drawing.Size(776, 299);
            GB_User.TabIndex = 10;
            GB_User.Text = "GB_User";
            GB_User.TextID = 571;
            // 
            // DlgNewSubsystemTrader
            // 
            AcceptButton = But_Save;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 759);
            Controls.Add(GB_User);
            Controls.Add(ctlAssign_User2);
            Controls.Add(GB_General);
            Controls.Add(GB_WebSvc);
            Controls.Add(But_Save);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgNewSubsystemTrader";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "DlgNewSubsystemTrader";
            TextID = 1356;
            Controls.SetChildIndex(But_Save, 0);
            Controls.SetChildIndex(GB_WebSvc, 0);
            Controls.SetChildIndex(GB_General, 0);
            Controls.SetChildIndex(ctlAssign_User2, 0);
            Controls.SetChildIndex(GB_User, 0);
            ((System.ComponentModel.ISupportInitialize)(Grid_WebSvcs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_Bez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Drop_KID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GB_WebSvc)).EndInit();
            GB_WebSvc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(GB_General)).EndInit();
            GB_General.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(GB_User)).EndInit();
            GB_User.ResumeLayout(false);
            ResumeLayout(false);

        }

        /// <summary>
        /// Pairs a control with a check and, when the check fails, moves input to that control in a
        /// way that fits its type.
        /// </summary>
        class ControlValidationDefinition
        {
            private readonly object _control;
            private readonly System.Func<bool> _validationPredicate;

            public ControlValidationDefinition(object control, System.Func<bool> validationPredicate)
            {
                // Both arguments are required; passing null for either one throws at construction.
                _control = control ?? throw new System.ArgumentNullException(nameof(control));
                _validationPredicate = validationPredicate ?? throw new System.ArgumentNullException(nameof(validationPredicate));
            }

            /// <summary>
            /// Returns true as soon as the predicate passes. Otherwise it focuses the control,
            /// opens the dropdown of a MyComboBox, activates the first row of an UltraGrid or puts
            /// an UltraGridCell into edit mode, and then returns false.
            /// </summary>
            public bool Validate()
            {
                if (_validationPredicate())
                    return true;
                (_control as Control)?.Focus();
                (_control as MyComboBox)?.ToggleDropdown();
                if (_control is UltraGrid ultraGrid)
                    ultraGrid.Rows.FirstOrDefault()?.Activate();
                if (_control is UltraGridCell ultraGridCell)
                {
                    ultraGridCell.Band.Layout.Grid.Focus();
                    ultraGridCell.Row.Activate();
                    ultraGridCell.Activate();
                    ((UltraGrid)ultraGridCell.Band.Layout.Grid).PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EditCell);
                }
                return false;
            }
        }        
    }    
}
