/*
 * Edits one catalog's parameters: a deadline, four schema name strings and three expiry dates.
 * When the control is created, OnCreateControl clones Settings.CurrentKID into _Katalog and
 * LoadValues copies it into the editors. Every editor reports changes to ValueChanged, which sets
 * _MustSave and enables the save button unless Working is set. Save trims the text boxes, writes
 * all editor values back into _Katalog and calls SaveKIDParams. On success it clears the dirty
 * state and puts a clone into the KIDs table.
 */
using System;
using System.Windows.Forms;
using LANVOLIA;



using LANVOLIA.V2.Datatypes.Intern;
using MILATIA.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using MILATIA;
using LANVOLIA.Client.V2.MyControls;

namespace LANVOLIA.Client.V2.UserControls
{
    public class CtlKatalogManage_Parameter : MyUserControl
    {
        /// <summary>
        /// Working copy that LoadValues reads from and Save writes into; null in design mode or
        /// without a DataModule.
        /// </summary>
        private LANVOLIA.V2.Datatypes.Intern.Catalog _Katalog;

        private System.ComponentModel.IContainer components;
        private MyGroupBox GB_LANVOLIAParameter;
        private MyGroupBox GB_Datenverarbeitung;
        private MyLabel Lab_Deadline;
        private MyGroupBox GB_ExpireDates;
        private MyGroupBox GB_Schemata;
        private MyLabel Lab_SchemaMakeCD;
        private MyLabel Lab_SchemaStamm;
        private MyLabel Lab_SchemaScripts;
        private MyLabel Lab_SchemaTree;
        private MyTextBox Txt_SchemaMakeCD;
        private MyTextBox Txt_SchemaStamm;
        private MyTextBox Txt_SchemaScripts;
        private MyTextBox Txt_SchemaTree;
        private MyButton But_Save;
        private MyDateTimeEditor DTP_Deadline;
        private MyDateTimeEditor DTP_ExpData;
        private MyDateTimeEditor DTP_ExpPreise;
        private MyDateTimeEditor DTP_ExpDVD;
        private MyLabel Lab_ExpPreise;
        private MyLabel Lab_ExpData;
        private MyLabel Lab_ExpDVD;

        public CtlKatalogManage_Parameter()
            : base()
        {
            InitializeComponent();
        }

        public event NormDelegate DataSaving;
        public event NormDelegate DataSaved;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // In either case _Katalog stays null, so LoadValues and Save depend on this path
            // having run.
            if (this.DesignMode || this.DataModule == null)
                return;
            _Katalog = Cloner.Clone(this.DataModule.Settings.CurrentKID);
            LoadValues();
        }

        /// <summary>
        /// Band 0 must contain columns named "id" and "bez", or the column indexer lookups fail.
        /// </summary>
        private void Drop_KVID_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Sortieren nach ID
            e.Layout.Bands[0].Columns["id"].SortIndicator = SortIndicator.Ascending;
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
        }

        // Parameter
        private void LoadValues()
        {
            // Working must be true while filling the editors, so the ValueChanged events they
            // raise do not mark the control dirty.
            Working = true;

            // .Date drops the time of day, so a stored value at 14:30 shows as midnight of the
            // same day.
            DTP_Deadline.DateTime = _Katalog.Deadline.Date;
            // Verarbeitung Data
            Txt_SchemaTree.Text = _Katalog.SchemaTrees;
            Txt_SchemaScripts.Text = _Katalog.SchemaScripts;
            Txt_SchemaStamm.Text = _Katalog.SchemaStamm;
            Txt_SchemaMakeCD.Text = _Katalog.SchemaMakeCD;
            DTP_ExpDVD.DateTime = _Katalog.DateDVD.Date;
            DTP_ExpPreise.DateTime = _Katalog.DatePrice.Date;
            DTP_ExpData.DateTime = _Katalog.DateData.Date;
            Working = false;
        }

        protected override void UndoChanges()
        {
            // Reloads from _Katalog, which holds whatever Save last wrote into it.
            LoadValues();
            _MustSave = But_Save.Enabled = false;
        }

        /// <summary>
        /// Shared by all seven editors; only user edits get past the Working check.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            if (this.Working)
                return;

            _MustSave = But_Save.Enabled = true;
        }

        private void But_Save_Click(object sender, EventArgs e)
        {
            Save(false);
        }

        /// <summary>
        /// fromCheckSave suppresses the error box; returns ESaveError.Save on failure and NONE on
        /// success.
        /// </summary>
        public override ESaveError Save(bool fromCheckSave)
        {
            var eReturn = ESaveError.Save;

            MyCursor.SetWaitCursor();
            DataSaving?.Invoke();
            // Writing trimmed text back can raise ValueChanged and set _MustSave again; the
            // success branch clears it.
            Txt_SchemaTree.Text = Txt_SchemaTree.Text.Trim();
            Txt_SchemaScripts.Text = Txt_SchemaScripts.Text.Trim();
            Txt_SchemaStamm.Text = Txt_SchemaStamm.Text.Trim();
            Txt_SchemaMakeCD.Text = Txt_SchemaMakeCD.Text.Trim();
            _Katalog.Deadline = DTP_Deadline.DateTime.Date;
            _Katalog.SchemaTrees = Txt_SchemaTree.Text;
            _Katalog.SchemaScripts = Txt_SchemaScripts.Text;
            _Katalog.SchemaStamm = Txt_SchemaStamm.Text;
            _Katalog.SchemaMakeCD = Txt_SchemaMakeCD.Text;
            _Katalog.DateDVD = DTP_ExpDVD.DateTime.Date;
            _Katalog.DatePrice = DTP_ExpPreise.DateTime.Date;
            _Katalog.DateData = DTP_ExpData.DateTime.Date;

            if (!this.DataModule.Functions.Katalog.SaveKIDParams(_Katalog))
            {
                // After a failure _MustSave and the button stay set, so the user can retry.
                if (!fromCheckSave)
                    ManagedMessageBox.Show(_lManager, this, 595, 596, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                eReturn = ESaveError.NONE;
                _MustSave = But_Save.Enabled = false;
                // Stores a separate clone under the catalog ID instead of the working object
                // itself.
                this.DataModule.Functions.Katalog.KIDs[_Katalog.ID] = Cloner.Clone(_Katalog);
            }
            // Raised after both success and failure, so listeners cannot use it to tell the
            // outcome.
            DataSaved?.Invoke();
            MyCursor.SetDefaultCursor();
            return eReturn;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires every date editor and text box to ValueChanged, caps the text boxes at 32
        /// characters and starts with the save button disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.GB_LANVOLIAParameter = new MyGroupBox();
            this.DTP_Deadline = new MyDateTimeEditor();
            this.Lab_Deadline = new MyLabel();
            this.GB_Datenverarbeitung = new MyGroupBox();
            this.GB_ExpireDates = new MyGroupBox();
            this.DTP_ExpData = new MyDateTimeEditor();
            this.DTP_ExpPreise = new MyDateTimeEditor();
            this.DTP_ExpDVD = new MyDateTimeEditor();
            this.Lab_ExpPreise = new MyLabel();
            this.Lab_ExpData = new MyLabel();
            this.Lab_ExpDVD = new MyLabel();
            this.GB_Schemata = new MyGroupBox();
            this.Txt_SchemaMakeCD = new MyTextBox();
            this.Txt_SchemaStamm = new MyTextBox();
            this.Txt_SchemaScripts = new MyTextBox();
            this.Txt_SchemaTree = new MyTextBox();
            this.Lab_SchemaMakeCD = new MyLabel();
            this.Lab_SchemaStamm = new MyLabel();
            this.Lab_SchemaScripts = new MyLabel();
            this.Lab_SchemaTree = new MyLabel();
            this.But_Save = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.GB_LANVOLIAParameter)).BeginInit();
            this.GB_LANVOLIAParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_Deadline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Datenverarbeitung)).BeginInit();
            this.GB_Datenverarbeitung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GB_ExpireDates)).BeginInit();
            this.GB_ExpireDates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_ExpData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_ExpPreise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_ExpDVD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Schemata)).BeginInit();
            this.GB_Schemata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_SchemaMakeCD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_SchemaStamm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_SchemaScripts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_SchemaTree)).BeginInit();
            this.SuspendLayout();
            // 
            // GB_LANVOLIAParameter
            // 
            this.GB_LANVOLIAParameter.Controls.Add(this.DTP_Deadline);
            this.GB_LANVOLIAParameter.Controls.Add(this.Lab_Deadline);
            this.GB_LANVOLIAParameter.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_LANVOLIAParameter.Location = new System.Drawing.Point(3, 3);
            this.GB_LANVOLIAParameter.Name = "GB_LANVOLIAParameter";
            this.GB_LANVOLIAParameter.Size = new System.Drawing.Size(326, 57);
            this.GB_LANVOLIAParameter.TabIndex = 0;
            this.GB_LANVOLIAParameter.Text = "GB_LANVOLIAParameter";
            this.GB_LANVOLIAParameter.TextID = 613;
            // 
            // DTP_Deadline
            // 
            this.DTP_Deadline.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.DTP_Deadline.Location = new System.Drawing.Point(163, 23);
            this.DTP_Deadline.MaxDate = new DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.DTP_Deadline.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.DTP_Deadline.Name = "DTP_Deadline";
            this.DTP_Deadline.Nullable = false;
            this.DTP_Deadline.Size = new System.Drawing.Size(157, 25);
            this.DTP_Deadline.TabIndex = 1;
            this.DTP_Deadline.ValueChanged += new EventHandler(this.ValueChanged);
            // 
            // Lab_Deadline
            // 
            this.Lab_Deadline.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Deadline.Location = new System.Drawing.Point(6, 23);
            this.Lab_Deadline.Name = "Lab_Deadline";
            this.Lab_Deadline.Size = new System.Drawing.Size(151, 25);
            this.Lab_Deadline.TabIndex = 0;
            this.Lab_Deadline.Text = "Lab_Deadline";
            this.Lab_Deadline.TextID = 612;
            // 
            // GB_Datenverarbeitung
            // 
            this.GB_Datenverarbeitung.Controls.Add(this.GB_ExpireDates);
            this.GB_Datenverarbeitung.Controls.Add(this.GB_Schemata);
            this.GB_Datenverarbeitung.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_Datenverarbeitung.Location = new System.Drawing.Point(3, 66);
            this.GB_Datenverarbeitung.Name = "GB_Datenverarbeitung";
            this.GB_Datenverarbeitung.Size = new System.Drawing.Size(658, 179);
            this.GB_Datenverarbeitung.TabIndex = 1;
            this.GB_Datenverarbeitung.Text = "GB_Datenverarbeitung";
            this.GB_Datenverarbeitung.TextID = 614;
            // 
            // GB_ExpireDates
            // 
            this.GB_ExpireDates.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GB_ExpireDates.Controls.Add(this.DTP_ExpData);
            this.GB_ExpireDates.Controls.Add(this.DTP_ExpPreise);
            this.GB_ExpireDates.Controls.Add(this.DTP_ExpDVD);
            this.GB_ExpireDates.Controls.Add(this.Lab_ExpPreise);
            this.GB_ExpireDates.Controls.Add(this.Lab_ExpData);
            this.GB_ExpireDates.Controls.Add(this.Lab_ExpDVD);
            this.GB_ExpireDates.Location = new System.Drawing.Point(332, 23);
            this.GB_ExpireDates.Name = "GB_ExpireDates";
            this.GB_ExpireDates.Size = new System.Drawing.Size(320, 150);
            this.GB_ExpireDates.TabIndex = 1;
            this.GB_ExpireDates.Text = "GB_ExpireDates";
            this.GB_ExpireDates.TextID = 618;
            // 
            // DTP_ExpData
            // 
            this.DTP_ExpData.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.DTP_ExpData.Location = new System.Drawing.Point(112, 85);
            this.DTP_ExpData.MaxDate = new DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.DTP_ExpData.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.DTP_ExpData.Name = "DTP_ExpData";
            this.DTP_ExpData.Nullable = false;
            this.DTP_ExpData.Size = new System.Drawing.Size(202, 25);
            this.DTP_ExpData.TabIndex = 5;
            this.DTP_ExpData.ValueChanged += new EventHandler(this.ValueChanged);
            // 
            // DTP_ExpPreise
            // 
            this.DTP_ExpPreise.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.DTP_ExpPreise.Location = new System.Drawing.Point(112, 54);
            this.DTP_ExpPreise.MaxDate = new DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.DTP_ExpPreise.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.DTP_ExpPreise.Name = "DTP_ExpPreise";
            this.DTP_ExpPreise.Nullable = false;
            this.DTP_ExpPreise.Size = new System.Drawing.Size(202, 25);
            this.DTP_ExpPreise.TabIndex = 3;
            this.DTP_ExpPreise.ValueChanged += new EventHandler(this.ValueChanged);
            // 
            // DTP_ExpDVD
            // 
            this.DTP_ExpDVD.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.DTP_ExpDVD.Location = new System.Drawing.Point(112, 23);
            this.DTP_ExpDVD.MaxDate = new DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.DTP_ExpDVD.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.DTP_ExpDVD.Name = "DTP_ExpDVD";
            this.DTP_ExpDVD.Nullable = false;
            this.DTP_ExpDVD.Size = new System.Drawing.Size(202, 25);
            this.DTP_ExpDVD.TabIndex = 1;
            this.DTP_ExpDVD.ValueChanged += new EventHandler(this.ValueChanged);
            // 
            // Lab_ExpPreise
            // 
            this.Lab_ExpPreise.Location = new System.Drawing.Point(6, 54);
            this.Lab_ExpPreise.Name = "Lab_ExpPreise";
            this.Lab_ExpPreise.Size = new System.Drawing.Size(100, 25);
            this.Lab_ExpPreise.TabIndex = 2;
            this.Lab_ExpPreise.Text = "Lab_ExpPreise";
            this.Lab_ExpPreise.TextID = 616;
            // 
            // Lab_ExpData
            // 
            this.Lab_ExpData.Location = new System.Drawing.Point(6, 85);
            this.Lab_ExpData.Name = "Lab_ExpData";
            this.Lab_ExpData.Size = new System.Drawing.Size(100, 25);
            this.Lab_ExpData.TabIndex = 4;
            this.Lab_ExpData.Text = "Lab_ExpData";
            this.Lab_ExpData.TextID = 617;
            // 
            // Lab_ExpDVD
            // 
            this.Lab_ExpDVD.Location = new System.Drawing.Point(6, 23);
            this.Lab_ExpDVD.Name = "Lab_ExpDVD";
            this.Lab_ExpDVD.Size = new System.Drawing.Size(100, 25);
            this.Lab_ExpDVD.TabIndex = 0;
            this.Lab_ExpDVD.Text = "Lab_ExpDVD";
            this.Lab_ExpDVD.TextID = 615;
            // 
            // GB_Schemata
            // 
            this.GB_Schemata.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.GB_Schemata.Controls.Add(this.Txt_SchemaMakeCD);
            this.GB_Schemata.Controls.Add(this.Txt_SchemaStamm);
            this.GB_Schemata.Controls.Add(this.Txt_SchemaScripts);
            this.GB_Schemata.Controls.Add(this.Txt_SchemaTree);
            this.GB_Schemata.Controls.Add(this.Lab_SchemaMakeCD);
            this.GB_Schemata.Controls.Add(this.Lab_SchemaStamm);
            this.GB_Schemata.Controls.Add(this.Lab_SchemaScripts);
            this.GB_Schemata.Controls.Add(this.Lab_SchemaTree);
            this.GB_Schemata.Location = new System.Drawing.Point(6, 23);
            this.GB_Schemata.Name = "GB_Schemata";
            this.GB_Schemata.Size = new System.Drawing.Size(320, 150);
            this.GB_Schemata.TabIndex = 0;
            this.GB_Schemata.Text = "GB_Schemata";
            this.GB_Schemata.TextID = 621;
            // 
            // Txt_SchemaMakeCD
            // 
            this.Txt_SchemaMakeCD.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.Txt_SchemaMakeCD.Location = new System.Drawing.Point(112, 116);
            this.Txt_SchemaMakeCD.MaxLength = 32;
            this.Txt_SchemaMakeCD.Name = "Txt_SchemaMakeCD";
            this.Txt_SchemaMakeCD.RegExp = null;
            this.Txt_SchemaMakeCD.Size = new System.Drawing.Size(202, 25);
            this.Txt_SchemaMakeCD.TabIndex = 7;
            this.Txt_SchemaMakeCD.ValueChanged += new EventHandler(this.ValueChanged);
            // 
            // Txt_SchemaStamm
            // 
            this.Txt_SchemaStamm.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.Txt_SchemaStamm.Location = new System.Drawing.Point(112, 85);
            this.Txt_SchemaStamm.MaxLength = 32;
            this.Txt_SchemaStamm.Name = "Txt_SchemaStamm";
            this.Txt_SchemaStamm.RegExp = null;
            this.Txt_SchemaStamm.Size = new System.Drawing.Size(202, 25);
            this.Txt_SchemaStamm.TabIndex = 5;
            this.Txt_SchemaStamm.ValueChanged += new EventHandler(this.ValueChanged);
            // 
            // Txt_SchemaScripts
            // 
            this.Txt_SchemaScripts.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.Txt_SchemaScripts.Location = new System.Drawing.Point(112, 54);
            this.Txt_SchemaScripts.MaxLength = 32;
            this.Txt_SchemaScripts.Name = "Txt_SchemaScripts";
            this.Txt_SchemaScripts.RegExp = null;
            this.Txt_SchemaScripts.Size = new System.Drawing.Size(202, 25);
            this.Txt_SchemaScripts.TabIndex = 3;
            this.Txt_SchemaScripts.ValueChanged += new EventHandler(this.ValueChanged);
            // 
            // Txt_SchemaTree
            // 
            this.Txt_SchemaTree.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.Txt_SchemaTree.Location = new System.Drawing.Point(112, 23);
            this.Txt_SchemaTree.MaxLength = 32;
            this.Txt_SchemaTree.Name = "Txt_SchemaTree";
            this.Txt_SchemaTree.RegExp = null;
            this.Txt_SchemaTree.Size = new System.Drawing.Size(202, 25);
            this.Txt_SchemaTree.TabIndex = 1;
            this.Txt_SchemaTree.ValueChanged += new EventHandler(this.ValueChanged);
            // 
            // Lab_SchemaMakeCD
            // 
            this.Lab_SchemaMakeCD.Location = new System.Drawing.Point(6, 116);
            this.Lab_SchemaMakeCD.Name = "Lab_SchemaMakeCD";
            this.Lab_SchemaMakeCD.Size = new System.Drawing.Size(100, 25);
            this.Lab_SchemaMakeCD.TabIndex = 6;
            this.Lab_SchemaMakeCD.Text = "Lab_SchemaMakeCD";
            this.Lab_SchemaMakeCD.TextID = 620;
            // 
            // Lab_SchemaStamm
            // 
            this.Lab_SchemaStamm.Location = new System.Drawing.Point(6, 85);
            this.Lab_SchemaStamm.Name = "Lab_SchemaStamm";
            this.Lab_SchemaStamm.Size = new System.Drawing.Size(100, 25);
            this.Lab_SchemaStamm.TabIndex = 4;
            this.Lab_SchemaStamm.Text = "Lab_SchemaStamm";
            this.Lab_SchemaStamm.TextID = 553;
            // 
            // Lab_SchemaScripts
            // 
            this.Lab_SchemaScripts.Location = new System.Drawing.Point(6, 54);
            this.Lab_SchemaScripts.Name = "Lab_SchemaScripts";
            this.Lab_SchemaScripts.Size = new System.Drawing.Size(100, 25);
            this.Lab_SchemaScripts.TabIndex = 2;
            this.Lab_SchemaScripts.Text = "Lab_SchemaScripts";
            this.Lab_SchemaScripts.TextID = 619;
            // 
            // Lab_SchemaTree
            // 
            this.Lab_SchemaTree.Location = new System.Drawing.Point(6, 23);
            this.Lab_SchemaTree.Name = "Lab_SchemaTree";
            this.Lab_SchemaTree.Size = new System.Drawing.Size(100, 25);
            this.Lab_SchemaTree.TabIndex = 0;
            this.Lab_SchemaTree.Text = "Lab_SchemaTree";
            this.Lab_SchemaTree.TextID = 557;
            // 
            // But_Save
            // 
            this.But_Save.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.But_Save.Enabled = false;
            this.But_Save.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.But_Save.Location = new System.Drawing.Point(579, 248);
            this.But_Save.Name = "But_Save";
            this.But_Save.Size = new System.Drawing.Size(85, 25);
            this.But_Save.TabIndex = 3;
            this.But_Save.Text = "But_Save";
            this.But_Save.TextID = 580;
            this.But_Save.Click += new EventHandler(this.But_Save_Click);
            // 
            // CtlKatalogManage_Parameter
            // 
            this.Controls.Add(this.But_Save);
            this.Controls.Add(this.GB_Datenverarbeitung);
            this.Controls.Add(this.GB_LANVOLIAParameter);
            this.Name = "CtlKatalogManage_Parameter";
            this.Size = new System.Drawing.Size(667, 276);
            ((System.ComponentModel.ISupportInitialize)(this.GB_LANVOLIAParameter)).EndInit();
            this.GB_LANVOLIAParameter.ResumeLayout(false);
            this.GB_LANVOLIAParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_Deadline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Datenverarbeitung)).EndInit();
            this.GB_Datenverarbeitung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GB_ExpireDates)).EndInit();
            this.GB_ExpireDates.ResumeLayout(false);
            this.GB_ExpireDates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_ExpData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_ExpPreise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_ExpDVD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Schemata)).EndInit();
            this.GB_Schemata.ResumeLayout(false);
            this.GB_Schemata.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_SchemaMakeCD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_SchemaStamm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_SchemaScripts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_SchemaTree)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
