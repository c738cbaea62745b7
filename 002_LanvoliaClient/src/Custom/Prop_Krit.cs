namespace Lanvolia.Client.Custom
{
    using Infragistics.Win.UltraWinGrid;
    using Lanvolia.Client.Dialogs;
    using Lanvolia.Client.Globals;
    using LANVOLIA.Client.V2;
    using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The criterion page of DlgKrit: licensee, number, name, type, abbreviation and unit number
    /// and the key table of one criterion. A new criterion is created in the pool (LID_POOL); an
    /// existing one is edited when it belongs to the pool, as with the key values (Prop_KeyVal).
    /// </summary>
    public class Prop_Krit : LANVOLIAControl
    {
        public decimal Krit_LID = -1;
        public decimal Krit_Nr = -1;
        private decimal Tab_LID;
        private decimal Tab_Nr;

        /// <summary>True from New_Krit until the new criterion is saved.</summary>
        public bool New_Clicked;

        /// <summary>The criterion's row in the search grid, updated after a save.</summary>
        public UltraGridRow KritRow;

        /// <summary>Set while the controls are filled from code, so that no change is flagged.</summary>
        private bool Loading;

        private LANVOLIALabel Lab_LID;
        private LANVOLIALabel Lab_KritNr;
        private LANVOLIALabel Lab_Bez;
        private LANVOLIALabel Lab_Typ;
        private LANVOLIALabel Lab_Abk;
        private LANVOLIALabel Lab_Unit;
        private LANVOLIALabel Lab_Tab;
        private LANVOLIATextEditor Txt_LID;
        private LANVOLIATextEditor Txt_KritNr;
        private LANVOLIATextEditor Txt_Bez;
        private LANVOLIACombo CB_Typ;
        private LANVOLIANumericEditor Num_Abk;
        private LANVOLIANumericEditor Num_Unit;
        private LANVOLIATextEditor Txt_Tab;
        private LANVOLIAButton But_Tab;
        private LANVOLIACheckEditor CB_DelTrans;
        private LANVOLIAButton But_Save;

        public Prop_Krit()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Lab_LID = new LANVOLIALabel();
            Lab_KritNr = new LANVOLIALabel();
            Lab_Bez = new LANVOLIALabel();
            Lab_Typ = new LANVOLIALabel();
            Lab_Abk = new LANVOLIALabel();
            Lab_Unit = new LANVOLIALabel();
            Lab_Tab = new LANVOLIALabel();
            Txt_LID = new LANVOLIATextEditor();
            Txt_KritNr = new LANVOLIATextEditor();
            Txt_Bez = new LANVOLIATextEditor();
            CB_Typ = new LANVOLIACombo();
            Num_Abk = new LANVOLIANumericEditor();
            Num_Unit = new LANVOLIANumericEditor();
            Txt_Tab = new LANVOLIATextEditor();
            But_Tab = new LANVOLIAButton();
            CB_DelTrans = new LANVOLIACheckEditor();
            But_Save = new LANVOLIAButton();
            SuspendLayout();

            Control[] labels = { Lab_LID, Lab_KritNr, Lab_Bez, Lab_Typ, Lab_Abk, Lab_Unit, Lab_Tab };
            Control[] fields = { Txt_LID, Txt_KritNr, Txt_Bez, CB_Typ, Num_Abk, Num_Unit, Txt_Tab };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Location = new Point(3, 3 + i * 31);
                labels[i].Size = new Size(100, 25);
                labels[i].Font = new Font("Microsoft YaHei", 9f);
                fields[i].Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                fields[i].Location = new Point(109, 3 + i * 31);
                fields[i].Size = new Size(195, 25);
                fields[i].Font = new Font("Microsoft YaHei", 9f);
                Controls.Add(labels[i]);
                Controls.Add(fields[i]);
            }
            Txt_Tab.Size = new Size(160, 25);
            But_Tab.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            But_Tab.Location = new Point(274, 3 + 6 * 31);
            But_Tab.Size = new Size(30, 25);
            But_Tab.Text = "...";
            But_Tab.Click += new EventHandler(But_Tab_Click);
            CB_DelTrans.Location = new Point(3, 3 + 7 * 31);
            CB_DelTrans.Size = new Size(200, 25);
            But_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            But_Save.Location = new Point(219, 3 + 8 * 31);
            But_Save.Size = new Size(85, 25);
            But_Save.Click += new EventHandler(But_Save_Click);
            Controls.Add(But_Tab);
            Controls.Add(CB_DelTrans);
            Controls.Add(But_Save);

            Txt_LID.ReadOnly = true;
            Txt_KritNr.ReadOnly = true;
            Txt_Tab.ReadOnly = true;
            CB_Typ.DropDownStyle = UltraComboStyle.DropDownList;
            Num_Abk.MinValue = 0;
            Num_Unit.MinValue = 0;

            Txt_Bez.TextChanged += new EventHandler(Changed);
            CB_Typ.ValueChanged += new EventHandler(Changed);
            Num_Abk.ValueChanged += new EventHandler(Changed);
            Num_Unit.ValueChanged += new EventHandler(Changed);

            Name = "Prop_Krit";
            Size = new Size(310, 569);
            ResumeLayout(false);
            ResetControlStatus();
        }

        protected override void Load_MSG()
        {
            Lab_LID.Text = MSG.Get(MSG_LAB.LID);
            Lab_KritNr.Text = MSG.Get(MSG_LAB.KRITNR);
            Lab_Bez.Text = MSG.Get(MSG_LAB.BEZ);
            Lab_Typ.Text = MSG.Get(MSG_LAB.TYP);
            Lab_Abk.Text = MSG.Get(MSG_LAB.ABK);
            Lab_Unit.Text = MSG.Get(MSG_LAB.UNIT);
            Lab_Tab.Text = MSG.Get(MSG_LAB.KEYTAB);
            CB_DelTrans.Text = MSG.Get(MSG_LAB.DEL_TRANS);
            But_Save.Text = MSG.Get(MSG_BUT.SAVE);

            // The criterion types: alphanumeric, numeric, date, key (with a key table) and
            // value.
            DataTable types = new DataTable();
            types.Columns.Add("ID", typeof(string));
            types.Columns.Add("BEZ", typeof(string));
            types.Rows.Add("A", MSG.Get(MSG_LAB.KRIT_TYP_A));
            types.Rows.Add("N", MSG.Get(MSG_LAB.KRIT_TYP_N));
            types.Rows.Add("D", MSG.Get(MSG_LAB.KRIT_TYP_D));
            types.Rows.Add("K", MSG.Get(MSG_LAB.KRIT_TYP_K));
            types.Rows.Add("V", MSG.Get(MSG_LAB.KRIT_TYP_V));
            bool loading = Loading;
            Loading = true;
            object typ = CB_Typ.Value;
            CB_Typ.DataSource = types;
            CB_Typ.DisplayMember = "BEZ";
            CB_Typ.ValueMember = "ID";
            CB_Typ.Value = typ;
            Loading = loading;

            base.Load_MSG();
        }

        /// <summary>Only pool criteria are edited, and only with the KEY module.</summary>
        private bool CanEdit
        {
            get
            {
                return EditMode && Krit_LID == MainApp.LID_POOL && MainApp.DataModule.CurrentUser.HasModule(EModules.KEY) == 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled;
            }
        }

        public void Load_Krit(decimal lid, decimal kritNr)
        {
            CheckSave(true);
            MyCursor.SetWaitCursor();
            ClearControls();

            LANVOLIA.Program.Service.Krit.Krit krit = Services.Krit.Get_Info_Krit(lid, kritNr, User.LID, User.Sprache_Data);
            Krit_LID = krit.LID;
            Krit_Nr = krit.KritNr;

            Loading = true;
            Txt_LID.Text = krit.LID_Bez;
            Txt_LID.Appearance.Image = MainApp.DataModule.Functions.Katalog.LIDs[(short)krit.LID].Icon;
            Txt_KritNr.Text = krit.KritNr.ToString();
            Txt_Bez.Text = krit.Bez;
            CB_Typ.Value = krit.Typ;
            Num_Abk.Value = krit.AbkNr;
            Num_Unit.Value = krit.UnitNr;
            Set_Tab(krit.TabLID, krit.TabNr, krit.Tab_Bez);
            Loading = false;

            ResetControlStatus();
            MyCursor.SetDefaultCursor();
        }

        public void New_Krit()
        {
            CheckSave(true);
            ClearControls();

            Loading = true;
            Krit_LID = MainApp.LID_POOL;
            Txt_LID.Text = MainApp.DataModule.Functions.Katalog.LIDs[(short)Krit_LID].Bez;
            CB_Typ.Value = "A";
            Loading = false;

            New_Clicked = true;
            ResetControlStatus();
            CB_DelTrans.Visible = false;
            Txt_Bez.Focus();
        }

        /// <summary>Assigns a key table (number 0: none).</summary>
        public void Set_Tab(decimal lid, decimal tabNr, string bez)
        {
            Tab_LID = lid;
            Tab_Nr = tabNr;
            Txt_Tab.Text = tabNr > 0 ? string.Format("{0} {1}", tabNr, bez) : "";
            Changed(this, EventArgs.Empty);
        }

        public void ClearControls()
        {
            Loading = true;
            Krit_LID = -1;
            Krit_Nr = -1;
            Tab_LID = 0;
            Tab_Nr = 0;
            New_Clicked = false;
            Txt_LID.Text = "";
            Txt_LID.Appearance.Image = null;
            Txt_KritNr.Text = "";
            Txt_Bez.Text = "";
            CB_Typ.Value = null;
            Num_Abk.Value = null;
            Num_Unit.Value = null;
            Txt_Tab.Text = "";
            Loading = false;
            ResetControlStatus();
        }

        /// <summary>
        /// Asks whether unsaved changes are to be saved. Without saving, delInput clears the page,
        /// otherwise the criterion is loaded again.
        /// </summary>
        public void CheckSave(bool delInput)
        {
            if (!But_Save.Enabled)
                return;

            if (MessageBox.Show(this, MSG.Get(MSG_ERR.CHANGES_NOT_SAVED), MSG.Get(MSG_DLG.WARNING), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                But_Save_Click(null, null);
            }
            else if (delInput || New_Clicked)
            {
                ClearControls();
            }
            else
            {
                But_Save.Enabled = false;
                Load_Krit(Krit_LID, Krit_Nr);
            }
        }

        private void ResetControlStatus()
        {
            bool edit = New_Clicked || CanEdit;
            Txt_Bez.ReadOnly = !edit;
            CB_Typ.ReadOnly = !edit;
            Num_Abk.ReadOnly = !edit;
            Num_Unit.ReadOnly = !edit;
            But_Tab.Visible = edit;
            CB_DelTrans.Checked = false;
            CB_DelTrans.Enabled = false;
            CB_DelTrans.Visible = edit;
            But_Save.Visible = edit;
            But_Save.Enabled = false;
        }

        private void Changed(object sender, EventArgs e)
        {
            if (Loading || Krit_LID < 0)
                return;
            CB_DelTrans.Enabled = !New_Clicked;
            But_Save.Enabled = true;
        }

        private void But_Tab_Click(object sender, EventArgs e)
        {
            DlgSearchKeyTab dlg = new DlgSearchKeyTab();
            dlg.Mode_Search = 1;
            dlg.Mode_React = 2;
            if (dlg.ShowDialog(this) == DialogResult.OK)
                Set_Tab(dlg.TabLID, dlg.TabNr, dlg.TabBez);
        }

        private void But_Save_Click(object sender, EventArgs e)
        {
            Txt_Bez.Text = Txt_Bez.Text.Trim();
            if (Txt_Bez.Text.Length < MainApp.Min_Chars)
            {
                MessageBox.Show(this, MSG.Get(MSG_ERR.ENTER_MIN_CHARS_CREATE), MSG.Get(MSG_DLG.ERROR), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Txt_Bez.Focus();
                return;
            }

            LANVOLIA.Program.Service.Krit.Krit krit = new LANVOLIA.Program.Service.Krit.Krit();
            krit.LID = Krit_LID;
            krit.KritNr = Krit_Nr;
            krit.Bez = Txt_Bez.Text;
            krit.Typ = Convert.ToString(CB_Typ.Value);
            krit.AbkNr = Convert.ToDecimal(Num_Abk.Value ?? 0m);
            krit.UnitNr = Convert.ToDecimal(Num_Unit.Value ?? 0m);
            krit.TabLID = Tab_LID;
            krit.TabNr = Tab_Nr;

            MyCursor.SetWaitCursor();
            if (New_Clicked)
            {
                Krit_Nr = Services.Krit.Create_Krit(krit, User.Sprache_Data);
                New_Clicked = false;
                Loading = true;
                Txt_KritNr.Text = Krit_Nr.ToString();
                Loading = false;
            }
            else
            {
                Services.Krit.Save_Krit(krit, User.Sprache_Data, CB_DelTrans.Checked);
                // The search grid shows the new name without a new search.
                if (KritRow != null && (decimal)KritRow.Cells["lid"].Value == Krit_LID && (decimal)KritRow.Cells["kritnr"].Value == Krit_Nr)
                    KritRow.Cells["bez"].Value = krit.Bez;
            }
            MyCursor.SetDefaultCursor();
            ResetControlStatus();
        }
    }
}
