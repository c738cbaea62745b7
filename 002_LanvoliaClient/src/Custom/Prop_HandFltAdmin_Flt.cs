/*
 * Edits one hand filter: its designation, KID, online export file number, filter type and
 * category, the priority and export-category flags, and the embedded user list. Load_Flt fills the
 * controls from an existing record. New_Flt asks for a version and prepares the form for a new
 * filter. Save validates the input, then calls Services.HandFlt.Create_Flt or Save_Flt and returns
 * the filter id, or -1 when it stops early. The New, FID and VersionID fields carry state from
 * New_Flt or Load_Flt into Save, and every edit enables the owning dialog's save button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MILATIA.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.V2;
using LANVOLIA.V2.Datatypes.Intern;
using LANVOLIA.V2.Datatypes.TradeFilter.Enums;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using LANVOLIA.Client.V2;
using LANVOLIA.Client.V2.Dialogs.Katalog.TradeFilter;
using LANVOLIA.Client.V2.MyControls;

namespace Lanvolia.Client.Custom {
    public class Prop_HandFltAdmin_Flt : LANVOLIAControl {
        private LANVOLIAGroupBox GB_User;
        private LANVOLIALabel Lab_KID;
        private LANVOLIACombo CB_KID;
        private Prop_HandFltAdmin_User Prop_User;
        private LANVOLIALabel Lab_Bez;
        private LANVOLIATextEditor Txt_Bez;
        private readonly System.ComponentModel.Container components = null;
        /// <summary>
        /// True from a confirmed New_Flt until a Save succeeds; while set, Save runs the KID checks
        /// and calls Create_Flt instead of Save_Flt.
        /// </summary>
        private bool New = false;

        /// <summary>
        /// Stays -1 until Load_Flt or a create in Save assigns a real id.
        /// </summary>
        private decimal FID = -1;
        private LANVOLIALabel Lab_OnlineExpFile;
        private LANVOLIATextEditor Txt_OnlineExpFile;
        private MyLabel FilterTypeLabel;
        private MyComboBox FilterTypeComboBox;
        private MyLabel FilterCategoryLabel;
        private MyComboBox FilterCategoryComboBox;
        private MyCheckBox PrioEnabledCheckBox;
        /// <summary>
        /// Set only by New_Flt from the version dialog and read only on the new-filter path of
        /// Save.
        /// </summary>
        private short VersionID;
        private MyCheckBox ExportCategoryCheckBox;

        /// <summary>
        /// Without a data module no child controls are built, so every control field stays null.
        /// </summary>
        public Prop_HandFltAdmin_Flt()
        {
            if (MainApp.DataModule == null)
                return;

            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Captions come from the message table, some through named constants and some through
        /// numeric ids.
        /// </summary>
        protected override void Load_MSG()
        {
            this.Lab_Bez.Text = MSG.Get(MSG_LAB.BEZ);
            this.Lab_KID.Text = MSG.Get(MSG_LAB.KID);
            this.Lab_OnlineExpFile.Text = MSG.Get(MSG_LAB.FILE_ONLINEFLT);
            this.GB_User.Text = MSG.Get(MSG_LAB.AUTH_USER);

            this.FilterTypeLabel.Text = MSG.Get(1246);
            this.FilterCategoryLabel.Text = MSG.Get(1247);
            this.PrioEnabledCheckBox.Text = MSG.Get(1183);
            this.ExportCategoryCheckBox.Text = MSG.Get(1264);

            base.Load_MSG();
        }

        /// <summary>
        /// The same data-module guard as the constructor applies, and when MainApp.Run is false no
        /// lists are loaded. ValueMember and DisplayMember are set before the data sources are
        /// assigned, so the combos bind to the Key and Value of each SimpleBinding.
        /// </summary>
        protected override void OnCreateControl() 
        {
            if (MainApp.DataModule == null)
                return;

            base.OnCreateControl();

            if (!MainApp.Run)
                return;

            Load_KID();

            // init filter category comboboxes
            this.FilterCategoryComboBox.ValueMember = "Key";
            this.FilterCategoryComboBox.DisplayMember = "Value";
            this.FilterTypeComboBox.ValueMember = "Key";
            this.FilterTypeComboBox.DisplayMember = "Value";

            this.LoadFilterCategoryValues();
            this.LoadFilterTypeValues();
        }

        /// <summary>
        /// Offers two entries, None and InclusiveExclusive; the combo's Value is the enum itself,
        /// which Save casts to Int16.
        /// </summary>
        private void LoadFilterTypeValues()
        {
            SimpleBinding<EFilterType, string> emptyFilterType = new SimpleBinding<EFilterType, string>
            {
                Key = EFilterType.None,
                Value = MSG.Get(1250)
            };

            SimpleBinding<EFilterType, string> inclusiveExclusiveFilterType = new SimpleBinding<EFilterType, string>
            {
                Key = EFilterType.InclusiveExclusive,
                Value = MSG.Get(1251)
            };

            List<SimpleBinding<EFilterType, string>> filterTypeList = new List<SimpleBinding<EFilterType, string>>();

            filterTypeList.Add(emptyFilterType);
            filterTypeList.Add(inclusiveExclusiveFilterType);

            this.FilterTypeComboBox.DataSource = filterTypeList;
        }

        /// <summary>
        /// Offers None and Categorized; Save casts the selected key to Int16 for the service call.
        /// </summary>
        private void LoadFilterCategoryValues()
        {
            SimpleBinding<EFilterCategories, string> empty = new SimpleBinding<EFilterCategories, string>
            {
                Key = EFilterCategories.None,
                Value = MSG.Get(1248)
            };

            SimpleBinding<EFilterCategories, string> categorized = new SimpleBinding<EFilterCategories, string>
            {
                Key = EFilterCategories.Categorized,
                Value = MSG.Get(1249)
            };

            List<SimpleBinding<EFilterCategories, string>> filterCategoryList = new List<SimpleBinding<EFilterCategories, string>>();

            filterCategoryList.Add(empty);
            filterCategoryList.Add(categorized);

            this.FilterCategoryComboBox.DataSource = filterCategoryList;
        }

        /// <summary>
        /// Builds and positions the controls and wires the TextChanged, ValueChanged and
        /// CheckedChanged events of every editable control to ValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.Lab_Bez = new LANVOLIALabel();
            this.Txt_Bez = new LANVOLIATextEditor();
            this.Lab_KID = new LANVOLIALabel();
            this.CB_KID = new LANVOLIACombo();
            this.GB_User = new LANVOLIAGroupBox();
            this.Prop_User = new Lanvolia.Client.Custom.Prop_HandFltAdmin_User();
            this.Lab_OnlineExpFile = new LANVOLIALabel();
            this.Txt_OnlineExpFile = new LANVOLIATextEditor();
            this.FilterTypeLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.FilterTypeComboBox = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.FilterCategoryLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.FilterCategoryComboBox = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.PrioEnabledCheckBox = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
            this.ExportCategoryCheckBox = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_KID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GB_User)).BeginInit();
            this.GB_User.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_OnlineExpFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterTypeComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterCategoryComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrioEnabledCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportCategoryCheckBox)).BeginInit();
            this.SuspendLayout();
            // 
            // Lab_Bez
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.Lab_Bez.Appearance = appearance1;
            this.Lab_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Bez.Location = new System.Drawing.Point(3, 3);
            this.Lab_Bez.Name = "Lab_Bez";
            this.Lab_Bez.Size = new System.Drawing.Size(100, 25);
            this.Lab_Bez.TabIndex = 0;
            this.Lab_Bez.Text = "Lab_Bez";
            // 
            // Txt_Bez
            // 
            this.Txt_Bez.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Bez.AutoSize = false;
            this.Txt_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Bez.Location = new System.Drawing.Point(109, 3);
            this.Txt_Bez.MaxLength = 60;
            this.Txt_Bez.Name = "Txt_Bez";
            this.Txt_Bez.RegExp = null;
            this.Txt_Bez.Size = new System.Drawing.Size(352, 25);
            this.Txt_Bez.TabIndex = 1;
            this.Txt_Bez.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // Lab_KID
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.Lab_KID.Appearance = appearance2;
            this.Lab_KID.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_KID.Location = new System.Drawing.Point(3, 34);
            this.Lab_KID.Name = "Lab_KID";
            this.Lab_KID.Size = new System.Drawing.Size(100, 25);
            this.Lab_KID.TabIndex = 2;
            this.Lab_KID.Text = "Lab_KID";
            // 
            // CB_KID
            // 
            this.CB_KID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CB_KID.AutoSize = false;
            this.CB_KID.Cursor = System.Windows.Forms.Cursors.Default;
            this.CB_KID.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_KID.Location = new System.Drawing.Point(109, 34);
            this.CB_KID.Name = "CB_KID";
            this.CB_KID.Size = new System.Drawing.Size(352, 25);
            this.CB_KID.TabIndex = 3;
            this.CB_KID.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // GB_User
            // 
            this.GB_User.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_User.Controls.Add(this.Prop_User);
            this.GB_User.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_User.Location = new System.Drawing.Point(3, 221);
            this.GB_User.Name = "GB_User";
            this.GB_User.Size = new System.Drawing.Size(458, 416);
            this.GB_User.TabIndex = 11;
            this.GB_User.Text = "GB_User";
            // 
            // Prop_User
            // 
            this.Prop_User.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Prop_User.EditMode = true;
            this.Prop_User.Location = new System.Drawing.Point(3, 20);
            this.Prop_User.Name = "Prop_User";
            this.Prop_User.Owner = null;
            this.Prop_User.Size = new System.Drawing.Size(452, 393);
            this.Prop_User.TabIndex = 0;
            // 
            // Lab_OnlineExpFile
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.Lab_OnlineExpFile.Appearance = appearance3;
            this.Lab_OnlineExpFile.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_OnlineExpFile.Location = new System.Drawing.Point(3, 66);
            this.Lab_OnlineExpFile.Name = "Lab_OnlineExpFile";
            this.Lab_OnlineExpFile.Size = new System.Drawing.Size(100, 25);
            this.Lab_OnlineExpFile.TabIndex = 4;
            this.Lab_OnlineExpFile.Text = "Lab_OnlineExpFile";
            // 
            // Txt_OnlineExpFile
            // 
            this.Txt_OnlineExpFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_OnlineExpFile.AutoSize = false;
            this.Txt_OnlineExpFile.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_OnlineExpFile.Location = new System.Drawing.Point(109, 66);
            this.Txt_OnlineExpFile.MaxLength = 20;
            this.Txt_OnlineExpFile.Name = "Txt_OnlineExpFile";
            this.Txt_OnlineExpFile.RegExp = "[^0-9]";
            this.Txt_OnlineExpFile.Size = new System.Drawing.Size(352, 25);
            this.Txt_OnlineExpFile.TabIndex = 5;
            this.Txt_OnlineExpFile.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // FilterTypeLabel
            // 
            this.FilterTypeLabel.Location = new System.Drawing.Point(3, 97);
            this.FilterTypeLabel.Name = "FilterTypeLabel";
            this.FilterTypeLabel.Size = new System.Drawing.Size(100, 25);
            this.FilterTypeLabel.TabIndex = 6;
            this.FilterTypeLabel.Text = "FilterTypeLabel";
            // 
            // FilterTypeComboBox
            // 
            this.FilterTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FilterTypeComboBox.AutoSize = false;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.FilterTypeComboBox.DisplayLayout.Appearance = appearance4;
            ultraGridBand1.ColHeadersVisible = false;
            this.FilterTypeComboBox.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.FilterTypeComboBox.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.FilterTypeComboBox.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.FilterTypeComboBox.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.FilterTypeComboBox.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.FilterTypeComboBox.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.FilterTypeComboBox.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.FilterTypeComboBox.DisplayLayout.MaxColScrollRegions = 1;
            this.FilterTypeComboBox.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FilterTypeComboBox.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.FilterTypeComboBox.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.FilterTypeComboBox.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.FilterTypeComboBox.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.FilterTypeComboBox.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.FilterTypeComboBox.DisplayLayout.Override.CellAppearance = appearance11;
            this.FilterTypeComboBox.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.FilterTypeComboBox.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.FilterTypeComboBox.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.FilterTypeComboBox.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.FilterTypeComboBox.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.FilterTypeComboBox.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.FilterTypeComboBox.DisplayLayout.Override.RowAppearance = appearance14;
            this.FilterTypeComboBox.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FilterTypeComboBox.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.FilterTypeComboBox.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.FilterTypeComboBox.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.FilterTypeComboBox.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.FilterTypeComboBox.Location = new System.Drawing.Point(109, 97);
            this.FilterTypeComboBox.MaxBandDepth = 1;
            this.FilterTypeComboBox.Name = "FilterTypeComboBox";
            this.FilterTypeComboBox.Size = new System.Drawing.Size(352, 25);
            this.FilterTypeComboBox.TabIndex = 7;
            this.FilterTypeComboBox.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.FilterTypeComboBox_InitializeLayout);
            this.FilterTypeComboBox.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // FilterCategoryLabel
            // 
            this.FilterCategoryLabel.Location = new System.Drawing.Point(3, 128);
            this.FilterCategoryLabel.Name = "FilterCategoryLabel";
            this.FilterCategoryLabel.Size = new System.Drawing.Size(100, 25);
            this.FilterCategoryLabel.TabIndex = 8;
            this.FilterCategoryLabel.Text = "FilterCategoryLabel";
            // 
            // FilterCategoryComboBox
            // 
            this.FilterCategoryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FilterCategoryComboBox.AutoSize = false;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.FilterCategoryComboBox.DisplayLayout.Appearance = appearance16;
            ultraGridBand2.ColHeadersVisible = false;
            this.FilterCategoryComboBox.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.FilterCategoryComboBox.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.FilterCategoryComboBox.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.FilterCategoryComboBox.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.FilterCategoryComboBox.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.FilterCategoryComboBox.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.FilterCategoryComboBox.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.FilterCategoryComboBox.DisplayLayout.MaxColScrollRegions = 1;
            this.FilterCategoryComboBox.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FilterCategoryComboBox.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            appearance21.BackColor = System.Drawing.SystemColors.Highlight;
            appearance21.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.FilterCategoryComboBox.DisplayLayout.Override.ActiveRowAppearance = appearance21;
            this.FilterCategoryComboBox.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.FilterCategoryComboBox.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            this.FilterCategoryComboBox.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.FilterCategoryComboBox.DisplayLayout.Override.CellAppearance = appearance23;
            this.FilterCategoryComboBox.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.FilterCategoryComboBox.DisplayLayout.Override.CellPadding = 0;
            appearance24.BackColor = System.Drawing.SystemColors.Control;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.FilterCategoryComboBox.DisplayLayout.Override.GroupByRowAppearance = appearance24;
            appearance25.TextHAlignAsString = "Left";
            this.FilterCategoryComboBox.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.FilterCategoryComboBox.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.FilterCategoryComboBox.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            this.FilterCategoryComboBox.DisplayLayout.Override.RowAppearance = appearance26;
            this.FilterCategoryComboBox.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FilterCategoryComboBox.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
            this.FilterCategoryComboBox.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.FilterCategoryComboBox.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.FilterCategoryComboBox.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.FilterCategoryComboBox.Location = new System.Drawing.Point(109, 128);
            this.FilterCategoryComboBox.MaxBandDepth = 1;
            this.FilterCategoryComboBox.Name = "FilterCategoryComboBox";
            this.FilterCategoryComboBox.Size = new System.Drawing.Size(352, 25);
            this.FilterCategoryComboBox.TabIndex = 9;
            this.FilterCategoryComboBox.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.FilterCategoryComboBox_InitializeLayout);
            this.FilterCategoryComboBox.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // PrioEnabledCheckBox
            // 
            this.PrioEnabledCheckBox.Location = new System.Drawing.Point(3, 190);
            this.PrioEnabledCheckBox.Name = "PrioEnabledCheckBox";
            this.PrioEnabledCheckBox.ReadOnly = false;
            this.PrioEnabledCheckBox.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.PrioEnabledCheckBox.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.PrioEnabledCheckBox.Size = new System.Drawing.Size(458, 25);
            this.PrioEnabledCheckBox.TabIndex = 10;
            this.PrioEnabledCheckBox.Text = "PrioEnabledCheckBox";
            this.PrioEnabledCheckBox.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // ExportCategoryCheckBox
            // 
            this.ExportCategoryCheckBox.Location = new System.Drawing.Point(3, 159);
            this.ExportCategoryCheckBox.Name = "ExportCategoryCheckBox";
            this.ExportCategoryCheckBox.ReadOnly = false;
            this.ExportCategoryCheckBox.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.ExportCategoryCheckBox.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.ExportCategoryCheckBox.Size = new System.Drawing.Size(458, 25);
            this.ExportCategoryCheckBox.TabIndex = 12;
            this.ExportCategoryCheckBox.Text = "ExportCategoryCheckBox";
            this.ExportCategoryCheckBox.TextID = 1264;
            this.ExportCategoryCheckBox.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // Prop_HandFltAdmin_Flt
            // 
            this.Controls.Add(this.ExportCategoryCheckBox);
            this.Controls.Add(this.PrioEnabledCheckBox);
            this.Controls.Add(this.FilterCategoryComboBox);
            this.Controls.Add(this.FilterCategoryLabel);
            this.Controls.Add(this.FilterTypeComboBox);
            this.Controls.Add(this.FilterTypeLabel);
            this.Controls.Add(this.Txt_OnlineExpFile);
            this.Controls.Add(this.Lab_OnlineExpFile);
            this.Controls.Add(this.GB_User);
            this.Controls.Add(this.CB_KID);
            this.Controls.Add(this.Lab_KID);
            this.Controls.Add(this.Txt_Bez);
            this.Controls.Add(this.Lab_Bez);
            this.Name = "Prop_HandFltAdmin_Flt";
            this.Size = new System.Drawing.Size(464, 640);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_KID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GB_User)).EndInit();
            this.GB_User.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_OnlineExpFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterTypeComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterCategoryComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrioEnabledCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportCategoryCheckBox)).EndInit();
            this.ResumeLayout(false);

		}

		#region Load-Methods
        /// <summary>
        /// Binds a new list copied from the catalog's KIDs, shows names from BEZ and stores ID as
        /// the value.
        /// </summary>
        private void Load_KID() {
            this.CB_KID.DisplayMember = "BEZ";
            this.CB_KID.ValueMember = "ID";

            CB_KID.DataSource = new List<Catalog>(MainApp.DataModule.Functions.Katalog.KIDs.Values);

            // Every column is hidden first, so the drop-down shows only the BEZ column re-enabled
            // below, sorted ascending.
            foreach(UltraGridBand Band in this.CB_KID.DisplayLayout.Bands) {
                foreach(UltraGridColumn Col in Band.Columns) {
                    Col.Hidden = true;
                    Col.TabStop = false;
                }
            }

            this.CB_KID.DisplayLayout.Bands[0].Columns["BEZ"].Hidden = false;
            this.CB_KID.DisplayLayout.Bands[0].Columns["BEZ"].SortIndicator = SortIndicator.Ascending;
        }

        /// <summary>
        /// Selects the first KID row, so at least one catalog entry has to be bound; the combos and
        /// check boxes are left as they are.
        /// </summary>
        public void ClearControls() {
            this.Txt_Bez.Text = "";
            this.Txt_OnlineExpFile.Text = "";
            this.CB_KID.Rows[0].Selected = true;
            
            this.Prop_User.ClearControls();
        }

		/// <summary>
		/// Runs for every edit, including values set by Load_Flt and New_Flt, and requires Owner to
		/// be a DlgHandFltAdmin, since the cast would otherwise throw.
		/// </summary>
		private void ValueChanged(object sender, System.EventArgs e)
		{
			((DlgHandFltAdmin)this.Owner).But_Save.Enabled = true;
		}
		#endregion

		#region public-Methods
		/// <summary>
		/// The version dialog starts at the user's hand-filter version; if it is not confirmed with
		/// OK, nothing on the form changes.
		/// </summary>
		public void New_Flt()
		{
		    SelectTradeFilterVersion dialog = new SelectTradeFilterVersion();
		    dialog.VersionID = (short)User.VID_HandFlt;

		    if ( dialog.ShowDialog(this) == DialogResult.OK )
		    {
		        VersionID = dialog.VersionID;

		        // These defaults survive ClearControls, which leaves the flags and enum combos
		        // untouched.
		        this.PrioEnabledCheckBox.Checked = true;
		        this.FilterCategoryComboBox.Value = EFilterCategories.Categorized;
		        this.FilterTypeComboBox.Value = EFilterType.InclusiveExclusive;

		        this.ClearControls();
		        this.New = true;
		        // The settings default KID is set after ClearControls, because clearing selects
		        // the first row and would override it.
		        this.CB_KID.Value = MainApp.DataModule.Settings.KID;
		        this.CB_KID.ReadOnly = false;
		        // The user list stays disabled until a filter id exists.
		        this.GB_User.Enabled = false;
		        this.Txt_Bez.Focus();
		    }
		}

        /// <summary>
        /// Short codes are cast straight to the enums, and a null online id shows as an empty box.
        /// </summary>
        public void Load_Flt(decimal fid, string bez, short kid, Int16? onlineFilterID, short filterType, short filterCategory, bool prioEnabled, bool exportCategory) {
			this.New = false;
			this.FID = fid;

			this.Txt_Bez.Text = bez;
            this.CB_KID.Value = kid;
            this.Txt_OnlineExpFile.Text = (onlineFilterID.HasValue) ? Convert.ToString(onlineFilterID) : String.Empty;
            this.FilterCategoryComboBox.Value = (EFilterCategories)filterCategory;
            this.FilterTypeComboBox.Value = (EFilterType)filterType;
            this.PrioEnabledCheckBox.Checked = prioEnabled;
            this.ExportCategoryCheckBox.Checked = exportCategory;

			// The KID is locked for existing filters because Save_Flt takes no KID.
			this.CB_KID.ReadOnly = true;
			this.GB_User.Enabled = true;

			// The id must be set before Load_Data so the user list loads for this filter.
			this.Prop_User.FID = fid;
			this.Prop_User.Load_Data();
		}

        /// <summary>
        /// Returns the filter id on success and -1 whenever a check fails or the user cancels.
        /// </summary>
        public decimal Save()
        {
            //if we save a new filter and the KID has not some Einspeisungen then cancel saving
            if (this.New && MainApp.DataModule.Functions.Katalog.GetEinspsAssigned(this.VersionID, (short)this.CB_KID.Value).Count < 1)
            {
                MessageBox.Show(this, MSG.Get(1271), MSG.Get(596), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }

            // The trimmed text is written back, so the user sees the value that is checked and
            // saved.
            this.Txt_Bez.Text = this.Txt_Bez.Text.Trim();
            this.Txt_OnlineExpFile.Text = this.Txt_OnlineExpFile.Text.Trim();

            if (this.Txt_Bez.Text.Length < MainApp.Min_Chars)
            {
                MessageBox.Show(this, MSG.Get(MSG_ERR.ENTER_MIN_CHARS_CREATE), MSG.Get(MSG_DLG.ERROR), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Txt_Bez.Focus();
                return -1;
            }

            // The wait cursor is shown from here on, and each later early return sets the default
            // cursor again.
            MyCursor.SetWaitCursor();

            string bez = this.Txt_Bez.Text;
            string onlineExpFile = this.Txt_OnlineExpFile.Text;

            Int16? onlineFilterID;

            //if there are no OnlineExportFile defined then set the filterID to null
            if (!String.IsNullOrEmpty(onlineExpFile)) {
                Int16 parsedOnlineFilterID;
                if (!Int16.TryParse(onlineExpFile, out parsedOnlineFilterID)) {
                    MyCursor.SetDefaultCursor();
                    MessageBox.Show(this, MSG.Get(MSG_LAB.FILE_ONLINEFLT), MSG.Get(MSG_DLG.ERROR), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Txt_OnlineExpFile.Focus();
                    return -1;
                }
                onlineFilterID = parsedOnlineFilterID;
            }
            else {
                onlineFilterID = null;
            }

            Int16 filterType = (Int16)(EFilterType)this.FilterTypeComboBox.Value;
            Int16 filterCategory = (Int16)(EFilterCategories)this.FilterCategoryComboBox.Value;
            // The flags are sent as 1 or 0.
            Int16 prioEnabled = (Int16)(this.PrioEnabledCheckBox.Checked ? 1 : 0);
            Int16 exportCategory = (short)(this.ExportCategoryCheckBox.Checked ? 1 : 0);

            if ( this.New )
            {
                // The returned string lists entries that would be missing; when it is non-empty
                // the user sees it and can cancel with Cancel or go on with OK.
                string EinspNotIn = Services.HandFlt.Get_Einsp_NotIn_EinspGA((decimal)this.VersionID, (decimal)(Int16)this.CB_KID.Value);

                if ( EinspNotIn.Length > 0 && MessageBox.Show(this, MSG.Get(MSG_ERR.EINSP_NOTIN_FLT) 
                    + "\r\n\r\n" + EinspNotIn, MSG.Get(MSG_DLG.WARNING), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel )
                {
                    MyCursor.SetDefaultCursor();
                    return -1;
                }

                decimal fid = Services.HandFlt.Create_Flt(this.VersionID, (Int16)this.CB_KID.Value, this.Txt_Bez.Text, onlineFilterID, filterType, prioEnabled, filterCategory, exportCategory);
                // Keeping the new id means a later Save on the same form takes the Save_Flt path,
                // since New is cleared below.
                this.FID = fid;
            }
            else
                Services.HandFlt.Save_Flt(this.FID, bez, onlineFilterID, filterType, filterCategory, prioEnabled, exportCategory);

            this.New = false;
            MyCursor.SetDefaultCursor();

            return this.FID;
        }
        #endregion

        /// <summary>
        /// Un-hides the lower-case "value" column of the first band so the drop-down shows the
        /// text.
        /// </summary>
        private void FilterTypeComboBox_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.Columns["value"].Hidden = false;
        }

        /// <summary>
        /// Does the same as the type combo so category names appear in the drop-down.
        /// </summary>
        private void FilterCategoryComboBox_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.Columns["value"].Hidden = false;
        }
    }
}
