namespace Lanvolia.Client.Custom
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Lanvolia.Client;
    using Lanvolia.Client.Dialogs;
    using LANVOLIA;
    using LANVOLIA.Client.V2;
    using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
    using LANVOLIA.Program;
    using LANVOLIA.Program.Service.Krit;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class Prop_KeyVal : LANVOLIAControl
    {
        public decimal Tab_LID = (decimal)-1;
        public decimal Tab_Nr = (decimal)-1;
        private decimal AO_LID = (decimal)-1;
        private decimal AO_Nr = (decimal)-1;
        private LANVOLIAButton But_Save;
        private LANVOLIACheckEditor CB_DelTrans;
        private LANVOLIACheckEditor CB_Show_AddOn;
        private readonly System.ComponentModel.Container components;
        private Grid_KeyVal Grid_Keys;
        private LANVOLIALabel Lab_Bez;
        private LANVOLIALabel Lab_Key;
        private LANVOLIALabel Lab_LID;
        private LANVOLIALabel Lab_Tab;
        private LANVOLIALabel Lab_Typ;
        private bool New_Clicked;
        private System.Windows.Forms.Panel Pan_Data;
        private System.Windows.Forms.Panel Pan_Edit;
        private LANVOLIATextEditor Txt_Bez;
        private LANVOLIATextEditor Txt_Key;
        private LANVOLIATextEditor Txt_LID;
        private LANVOLIATextEditor Txt_Tab;
        private LANVOLIATextEditor Txt_Typ;

        public Prop_KeyVal()
        {
            this.InitializeComponent();
            this.Grid_Keys.Owner = this;
        }

        public void CheckSave(bool delInput)
        {
            if (this.But_Save.Enabled)
            {
                if (MessageBox.Show(this, Globals.MSG.Get(Globals.MSG_ERR.CHANGES_NOT_SAVED), Globals.MSG.Get(Globals.MSG_DLG.WARNING), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    this.But_Save_Click(null, null);
                }
                else if (delInput)
                {
                    this.ClearControls();
                    this.But_Save.Enabled = false;
                }
                else
                {
                    this.But_Save.Enabled = false;
                    this.Load_Tab(this.Tab_LID, this.Tab_Nr, this.AO_LID, this.AO_Nr);
                }
            }
        }

        public void ClearControls()
        {
            this.Tab_LID = (decimal)-1;
            this.Tab_Nr = (decimal)-1;
            this.AO_LID = (decimal)-1;
            this.AO_Nr = (decimal)-1;
            this.Txt_LID.Text = "";
            this.Txt_Tab.Text = "";
            this.Txt_Typ.Text = "";
            this.Txt_Key.Text = "";
            this.Txt_Bez.Text = "";
            this.Grid_Keys.DataSource = null;
            this.Txt_LID.Appearance.Image = null;
            this.ResetControlStatus();
        }

        public void Delete(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, Globals.MSG.Get(Globals.MSG_ERR.CONFIRM_DELETE), Globals.MSG.Get(Globals.MSG_DLG.WARNING), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.No)
            {
                LANVOLIA.Program.Service.Krit.Keyvalue keyval = new LANVOLIA.Program.Service.Krit.Keyvalue();
                keyval.LID = this.Tab_LID;
                keyval.TabNr = this.Tab_Nr;
                keyval.Typ = this.Txt_Typ.Text;
                keyval.Key = this.Grid_Keys.ActiveRow.Cells["key"].Value.ToString();
                Globals.Services.Krit.Delete_KeyVal(keyval);
                this.Grid_Keys.Add_KeyToFilter(keyval.Key);
                this.Txt_Key.Text = "";
                this.Txt_Bez.Text = "";
                this.ResetControlStatus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override bool EditMode
        {
            get
            {
                return base.EditMode;
            }
            set
            {
                base.EditMode = value;
                this.Grid_Keys.EditMode = value;
            }
        }

        public void Load_Key(string tab, string key, string bez)
        {
            if ((!this.EditMode || (tab != string.Format("{0};{1}", this.Tab_LID, this.Tab_Nr))) || (((this.Tab_LID != MainApp.LID_POOL) || (MainApp.DataModule.CurrentUser.HasModule(EModules.APOLL_GenElement) != 1)) || MainApp.DataModule.IsAPOLLOWriteProtectionEnabled))
            {
                this.Txt_Key.Text = "";
                this.Txt_Bez.Text = "";
                this.ResetControlStatus();
            }
            else
            {
                MyCursor.SetWaitCursor();
                ((DlgKrit)this.Owner).SuspendLayout();
                this.CheckSave(false);
                // Dropped input reloads the grid, which activates its first row. The chosen key is
                // made active again, so the click that chose it does not load the first one.
                foreach (UltraGridRow row in this.Grid_Keys.Rows)
                    if ((row.Cells["TAB"].Value.ToString() == tab) && (row.Cells["key"].Value.ToString() == key)) this.Grid_Keys.ActiveRow = row;
                this.New_Clicked = false;
                this.Txt_Key.Text = key;
                this.Txt_Bez.Text = bez;
                this.Txt_Bez.Focus();
                this.ResetControlStatus();
                this.Txt_Bez.ReadOnly = false;
                ((DlgKrit)this.Owner).ResumeLayout();
                MyCursor.SetDefaultCursor();
            }
        }

        public void Load_Keys()
        {
            this.Grid_Keys.DataSource = null;
            if ((this.AO_LID > (decimal)-1) && (this.AO_Nr > (decimal)-1))
            {
                this.Grid_Keys.Load_Keys_Incl_AddOn(this.Tab_LID, this.Tab_Nr, this.AO_LID, this.AO_Nr);
                if (this.CB_Show_AddOn.Checked)
                {
                    this.Grid_Keys.Filtered_Tab = "";
                }
                else
                {
                    this.Grid_Keys.Filtered_Tab = this.Tab_LID + ";" + this.Tab_Nr;
                }
                this.Grid_Keys.Filter_Tab();
            }
            else
            {
                this.Grid_Keys.Load_Keys_Tab(this.Tab_LID, this.Tab_Nr);
            }
        }

        public void Load_Tab(decimal lid, decimal tabNr, decimal aoLID, decimal aoNr)
        {
            this.CheckSave(true);
            MyCursor.SetWaitCursor();
            ((DlgKrit)this.Owner).SuspendLayout();
            this.ClearControls();
            this.Tab_LID = lid;
            this.Tab_Nr = tabNr;
            this.AO_LID = aoLID;
            this.AO_Nr = aoNr;
            if ((this.AO_LID > (decimal)-1) && (this.AO_Nr > (decimal)-1))
            {
                this.CB_Show_AddOn.Visible = true;
            }
            else
            {
                this.CB_Show_AddOn.Visible = false;
            }
            LANVOLIA.Program.Service.Krit.Keytable tabInfo = Globals.Services.Krit.Get_Info_Tab(this.Tab_LID, this.Tab_Nr);
            this.Txt_LID.Text = tabInfo.LID_Bez;
            this.Txt_Tab.Text = $"{tabInfo.TabNr} {tabInfo.Name}";
            this.Txt_Typ.Text = tabInfo.Typ;
            this.Txt_LID.Appearance.Image = MainApp.DataModule.Functions.Katalog.LIDs[(short)this.Tab_LID].Icon;
            this.Txt_Bez.ReadOnly = true;
            this.Load_Keys();
            this.ResetControlStatus();
            if ((this.EditMode && (MainApp.DataModule.CurrentUser.HasModule(EModules.APOLL_GenElement) == 1)) && ((this.Tab_LID == MainApp.LID_POOL) && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled))
            {
                this.Pan_Edit.Visible = true;
            }
            else
            {
                this.Pan_Edit.Visible = false;
            }
            ((DlgKrit)this.Owner).ResumeLayout();
            MyCursor.SetDefaultCursor();
        }

        protected override void Load_MSG()
        {
            this.Lab_LID.Text = Globals.MSG.Get(Globals.MSG_LAB.LID);
            this.Lab_Tab.Text = Globals.MSG.Get(Globals.MSG_LAB.KEYTAB);
            this.Lab_Typ.Text = Globals.MSG.Get(Globals.MSG_LAB.TYP);
            this.Grid_Keys.Text = Globals.MSG.Get(Globals.MSG_LAB.KEYVALUES);
            this.Lab_Key.Text = Globals.MSG.Get(Globals.MSG_LAB.KEY);
            this.Lab_Bez.Text = Globals.MSG.Get(Globals.MSG_LAB.BEZ);
            this.CB_DelTrans.Text = Globals.MSG.Get(Globals.MSG_LAB.DEL_TRANS);
            this.CB_Show_AddOn.Text = Globals.MSG.Get(Globals.MSG_LAB.SHW_ADDON);
            this.But_Save.Text = Globals.MSG.Get(Globals.MSG_BUT.SAVE);
            base.Load_MSG();
        }

        public void New(object sender, EventArgs e)
        {
            this.CheckSave(false);
            this.Txt_Key.Text = "";
            this.Txt_Bez.Text = "";
            this.New_Clicked = true;
            this.Txt_Bez.Focus();
            this.ResetControlStatus();
            this.Txt_Bez.ReadOnly = false;
            this.CB_DelTrans.Visible = false;
        }

        private void ResetControlStatus()
        {
            this.Txt_Bez.ReadOnly = true;
            this.CB_DelTrans.Checked = false;
            this.CB_DelTrans.Enabled = false;
            this.CB_DelTrans.Visible = true;
            this.But_Save.Enabled = false;
        }

        public string Selected_Key
        {
            get
            {
                return this.Grid_Keys.ActiveRow.Cells["key"].Value.ToString();
            }
        }

        public string Selected_KeyBez
        {
            set
            {
                this.Grid_Keys.ActiveRow.Cells["bez"].Value = value;
                this.Grid_Keys.DisplayLayout.Bands[0].Columns["bez"].Width = this.Grid_Keys.DisplayLayout.Bands[0].Columns["bez"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);
            }
        }

        public decimal Selected_Tab_LID
        {
            get
            {
                return (decimal)this.Grid_Keys.ActiveRow.Cells["tab_lid"].Value;
            }
        }

        public decimal Selected_Tab_Nr
        {
            get
            {
                return (decimal)this.Grid_Keys.ActiveRow.Cells["tabnr"].Value;
            }
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            this.Pan_Edit = new System.Windows.Forms.Panel();
            this.But_Save = new LANVOLIAButton();
            this.CB_DelTrans = new LANVOLIACheckEditor();
            this.Txt_Bez = new LANVOLIATextEditor();
            this.Lab_Bez = new LANVOLIALabel();
            this.Txt_Key = new LANVOLIATextEditor();
            this.Lab_Key = new LANVOLIALabel();
            this.Pan_Data = new System.Windows.Forms.Panel();
            this.CB_Show_AddOn = new LANVOLIACheckEditor();
            this.Grid_Keys = new Grid_KeyVal();
            this.Lab_Tab = new LANVOLIALabel();
            this.Lab_Typ = new LANVOLIALabel();
            this.Txt_LID = new LANVOLIATextEditor();
            this.Txt_Tab = new LANVOLIATextEditor();
            this.Txt_Typ = new LANVOLIATextEditor();
            this.Lab_LID = new LANVOLIALabel();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.Pan_Edit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.CB_DelTrans).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Txt_Bez).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Txt_Key).BeginInit();
            this.Pan_Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.CB_Show_AddOn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Grid_Keys).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Txt_LID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Txt_Tab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Txt_Typ).BeginInit();
            base.SuspendLayout();
            this.Pan_Edit.Controls.Add(this.But_Save);
            this.Pan_Edit.Controls.Add(this.CB_DelTrans);
            this.Pan_Edit.Controls.Add(this.Txt_Bez);
            this.Pan_Edit.Controls.Add(this.Lab_Bez);
            this.Pan_Edit.Controls.Add(this.Txt_Key);
            this.Pan_Edit.Controls.Add(this.Lab_Key);
            this.Pan_Edit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Edit.Location = new System.Drawing.Point(0, 440);
            this.Pan_Edit.Name = "Pan_Edit";
            this.Pan_Edit.Size = new System.Drawing.Size(0xe0, 0x80);
            this.Pan_Edit.TabIndex = 0;
            this.But_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.But_Save.Enabled = false;
            this.But_Save.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.But_Save.Location = new System.Drawing.Point(0x88, 0x63);
            this.But_Save.Name = "But_Save";
            this.But_Save.Size = new System.Drawing.Size(0x55, 0x19);
            this.But_Save.TabIndex = 0x21;
            this.But_Save.Text = "But_Save";
            this.But_Save.Click += new EventHandler(this.But_Save_Click);
            appearance.FontData.Name = "Microsoft YaHei";
            appearance.FontData.SizeInPoints = 9f;
            appearance.TextVAlignAsString = "Middle";
            this.CB_DelTrans.Appearance = appearance;
            this.CB_DelTrans.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CB_DelTrans.Location = new System.Drawing.Point(3, 0x44);
            this.CB_DelTrans.Name = "CB_DelTrans";
            this.CB_DelTrans.ReadOnly = false;
            this.CB_DelTrans.Size = new System.Drawing.Size(0xaf, 0x19);
            this.CB_DelTrans.TabIndex = 0x20;
            this.CB_DelTrans.Text = "CB_DelTrans";
            this.Txt_Bez.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Txt_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Txt_Bez.Location = new System.Drawing.Point(0x6d, 0x25);
            this.Txt_Bez.Name = "Txt_Bez";
            this.Txt_Bez.Size = new System.Drawing.Size(0x70, 0x19);
            this.Txt_Bez.TabIndex = 3;
            this.Txt_Bez.TextChanged += new EventHandler(this.Txt_Bez_TextChanged);
            appearance2.TextVAlignAsString = "Middle";
            this.Lab_Bez.Appearance = appearance2;
            this.Lab_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Lab_Bez.Location = new System.Drawing.Point(3, 0x25);
            this.Lab_Bez.Name = "Lab_Bez";
            this.Lab_Bez.Size = new System.Drawing.Size(100, 0x19);
            this.Lab_Bez.TabIndex = 2;
            this.Lab_Bez.Text = "Lab_Bez";
            this.Txt_Key.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Txt_Key.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Txt_Key.Location = new System.Drawing.Point(0x6d, 6);
            this.Txt_Key.Name = "Txt_Key";
            this.Txt_Key.ReadOnly = true;
            this.Txt_Key.Size = new System.Drawing.Size(0x70, 0x19);
            this.Txt_Key.TabIndex = 1;
            appearance3.TextVAlignAsString = "Middle";
            this.Lab_Key.Appearance = appearance3;
            this.Lab_Key.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Lab_Key.Location = new System.Drawing.Point(3, 6);
            this.Lab_Key.Name = "Lab_Key";
            this.Lab_Key.Size = new System.Drawing.Size(100, 0x19);
            this.Lab_Key.TabIndex = 0;
            this.Lab_Key.Text = "Lab_Key";
            this.Pan_Data.Controls.Add(this.CB_Show_AddOn);
            this.Pan_Data.Controls.Add(this.Grid_Keys);
            this.Pan_Data.Controls.Add(this.Lab_Tab);
            this.Pan_Data.Controls.Add(this.Lab_Typ);
            this.Pan_Data.Controls.Add(this.Txt_LID);
            this.Pan_Data.Controls.Add(this.Txt_Tab);
            this.Pan_Data.Controls.Add(this.Txt_Typ);
            this.Pan_Data.Controls.Add(this.Lab_LID);
            this.Pan_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Data.Location = new System.Drawing.Point(0, 0);
            this.Pan_Data.Name = "Pan_Data";
            this.Pan_Data.Size = new System.Drawing.Size(0xe0, 440);
            this.Pan_Data.TabIndex = 2;
            this.CB_Show_AddOn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            appearance4.FontData.Name = "Microsoft YaHei";
            appearance4.FontData.SizeInPoints = 9f;
            appearance4.TextVAlignAsString = "Middle";
            this.CB_Show_AddOn.Appearance = appearance4;
            this.CB_Show_AddOn.Checked = true;
            this.CB_Show_AddOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_Show_AddOn.Location = new System.Drawing.Point(3, 0x60);
            this.CB_Show_AddOn.Name = "CB_Show_AddOn";
            this.CB_Show_AddOn.ReadOnly = false;
            this.CB_Show_AddOn.Size = new System.Drawing.Size(0xda, 0x19);
            this.CB_Show_AddOn.TabIndex = 6;
            this.CB_Show_AddOn.Text = "CB_Show_AddOn";
            this.CB_Show_AddOn.CheckedChanged += new EventHandler(this.CB_Show_AddOn_CheckedChanged);
            this.Grid_Keys.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Grid_Keys.Cursor = Cursors.Default;
            appearance5.FontData.Name = "Courier New";
            appearance5.FontData.SizeInPoints = 9f;
            this.Grid_Keys.DisplayLayout.Appearance = appearance5;
            this.Grid_Keys.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            this.Grid_Keys.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.Grid_Keys.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            this.Grid_Keys.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.Grid_Keys.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            this.Grid_Keys.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.Grid_Keys.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.Grid_Keys.DisplayLayout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            this.Grid_Keys.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.Grid_Keys.DisplayLayout.Override.RowFilterAction = RowFilterAction.AppearancesOnly;
            this.Grid_Keys.DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            this.Grid_Keys.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.Grid_Keys.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
            this.Grid_Keys.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            this.Grid_Keys.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            this.Grid_Keys.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            this.Grid_Keys.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            this.Grid_Keys.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.Grid_Keys.DisplayLayout.TabNavigation = TabNavigation.NextControl;
            this.Grid_Keys.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.Grid_Keys.Location = new System.Drawing.Point(3, 0x7f);
            this.Grid_Keys.Mode_React = Lanvolia.Client.Controls.ResultareaModeEnum.Normal;
            this.Grid_Keys.Name = "Grid_Keys";
            this.Grid_Keys.Size = new System.Drawing.Size(0xda, 310);
            this.Grid_Keys.TabIndex = 8;
            this.Grid_Keys.Text = "Grid_Keys";
            appearance6.TextVAlignAsString = "Middle";
            this.Lab_Tab.Appearance = appearance6;
            this.Lab_Tab.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Lab_Tab.Location = new System.Drawing.Point(3, 0x22);
            this.Lab_Tab.Name = "Lab_Tab";
            this.Lab_Tab.Size = new System.Drawing.Size(100, 0x19);
            this.Lab_Tab.TabIndex = 2;
            this.Lab_Tab.Text = "Lab_Tab";
            appearance7.TextVAlignAsString = "Middle";
            this.Lab_Typ.Appearance = appearance7;
            this.Lab_Typ.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Lab_Typ.Location = new System.Drawing.Point(3, 0x41);
            this.Lab_Typ.Name = "Lab_Typ";
            this.Lab_Typ.Size = new System.Drawing.Size(100, 0x19);
            this.Lab_Typ.TabIndex = 4;
            this.Lab_Typ.Text = "Lab_Typ";
            this.Txt_LID.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Txt_LID.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Txt_LID.Location = new System.Drawing.Point(0x6d, 3);
            this.Txt_LID.Name = "Txt_LID";
            this.Txt_LID.ReadOnly = true;
            this.Txt_LID.Size = new System.Drawing.Size(0x70, 0x19);
            this.Txt_LID.TabIndex = 1;
            this.Txt_Tab.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Txt_Tab.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Txt_Tab.Location = new System.Drawing.Point(0x6d, 0x22);
            this.Txt_Tab.Name = "Txt_Tab";
            this.Txt_Tab.ReadOnly = true;
            this.Txt_Tab.Size = new System.Drawing.Size(0x70, 0x19);
            this.Txt_Tab.TabIndex = 3;
            this.Txt_Typ.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Txt_Typ.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Txt_Typ.Location = new System.Drawing.Point(0x6d, 0x41);
            this.Txt_Typ.Name = "Txt_Typ";
            this.Txt_Typ.ReadOnly = true;
            this.Txt_Typ.Size = new System.Drawing.Size(0x70, 0x19);
            this.Txt_Typ.TabIndex = 5;
            appearance8.TextVAlignAsString = "Middle";
            this.Lab_LID.Appearance = appearance8;
            this.Lab_LID.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Lab_LID.Location = new System.Drawing.Point(3, 3);
            this.Lab_LID.Name = "Lab_LID";
            this.Lab_LID.Size = new System.Drawing.Size(100, 0x19);
            this.Lab_LID.TabIndex = 0;
            this.Lab_LID.Text = "Lab_LID";
            base.Controls.Add(this.Pan_Data);
            base.Controls.Add(this.Pan_Edit);
            base.Name = "Prop_KeyVal";
            base.Size = new System.Drawing.Size(0xe0, 0x238);
            this.Pan_Edit.ResumeLayout(false);
            this.Pan_Edit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.CB_DelTrans).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Txt_Bez).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Txt_Key).EndInit();
            this.Pan_Data.ResumeLayout(false);
            this.Pan_Data.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.CB_Show_AddOn).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Grid_Keys).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Txt_LID).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Txt_Tab).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Txt_Typ).EndInit();
            base.ResumeLayout(false);
        }

        private void But_Save_Click(object sender, EventArgs e)
        {
            this.Txt_Bez.Text = this.Txt_Bez.Text.Trim();
            if (this.Txt_Bez.Text.Length < MainApp.Min_Chars)
            {
                MessageBox.Show(this, Globals.MSG.Get(Globals.MSG_ERR.ENTER_MIN_CHARS_CREATE), Globals.MSG.Get(Globals.MSG_DLG.ERROR), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Txt_Bez.Focus();
            }
            else
            {
                LANVOLIA.Program.Service.Krit.Keyvalue keyval = new LANVOLIA.Program.Service.Krit.Keyvalue();
                keyval.LID = this.Tab_LID;
                keyval.TabNr = this.Tab_Nr;
                keyval.Typ = this.Txt_Typ.Text;
                keyval.Key = this.Txt_Key.Text;
                keyval.Bez = this.Txt_Bez.Text;
                if (this.New_Clicked)
                {
                    this.Txt_Key.Text = Globals.Services.Krit.Create_KeyVal(keyval, Globals.User.Sprache_Data);
                    this.New_Clicked = false;
                }
                else
                {
                    Globals.Services.Krit.Save_KeyVal(keyval, Globals.User.Sprache_Data, this.CB_DelTrans.Checked);
                }
                this.ResetControlStatus();
                this.Load_Keys();
                this.Txt_Bez.ReadOnly = false;
            }
        }

        private void CB_Show_AddOn_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CB_Show_AddOn.Checked)
            {
                this.Grid_Keys.Filtered_Tab = "";
            }
            else
            {
                this.Grid_Keys.Filtered_Tab = this.Tab_LID + ";" + this.Tab_Nr;
            }
            this.Grid_Keys.Filter_Tab();
        }

        private void Txt_Bez_TextChanged(object sender, EventArgs e)
        {
            this.CB_DelTrans.Enabled = true;
            this.CB_DelTrans.Checked = true;
            this.But_Save.Enabled = true;
        }
    }
}
