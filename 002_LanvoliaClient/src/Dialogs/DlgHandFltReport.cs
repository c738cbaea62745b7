/*
 * A dialog that fetches hand-filter data in a mode the user chooses, turns it into a sorted row
 * array and passes it to a ListLabel report for preview or design. But_Create_Click picks the
 * service call from the checked option's value, Process fills ReportData, and Print_Report resets
 * Row and starts the report. ListLabel then calls back into DefineVariables and DefineFields,
 * which read ReportData and advance Row one record at a time. The caller sets VID, FltID and
 * OldVID before the control is created, because OnCreateControl reads OldVID.
 */
namespace Lanvolia.Client.Dialogs {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using evrilix.ListLabel11;
    using Lanvolia.Client.Custom;
    using Lanvolia.Client.Globals;
    using LANVOLIA.Client.V2;

    public class DlgHandFltReport : LANVOLIAForm {
        private LANVOLIAOptionSet OS_Mode;
        private LANVOLIAButton But_Create;
        private ListLabel LL_Report;
        private LANVOLIACheckEditor CB_RepDesign;

        private readonly Container components;
        /// <summary>
        /// Sorted rows built by Process; Row is the cursor DefineFields advances through them.
        /// </summary>
        private DataRow[] ReportData;
        private int Row;

        public decimal VID = -1;
        public decimal FltID = -1;
        /// <summary>
        /// Used only by the DEL query; the default of -1 also hides the NEW and DEL options.
        /// </summary>
        public decimal OldVID = -1;

        public DlgHandFltReport() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        protected override void OnCreateControl() {
            base.OnCreateControl();

            // After the first removal DEL moves to index 0, so two RemoveAt(0) calls drop NEW and
            // DEL and leave NOP and ALL.
            if (OldVID == -1) {
                OS_Mode.Items.RemoveAt(0);
                OS_Mode.Items.RemoveAt(0);
            }

            // Setting 1 first makes the final assignment of 0 an actual change, so the first
            // remaining option ends up checked.
            OS_Mode.CheckedIndex = 1;
            OS_Mode.CheckedIndex = 0;
        }

        private void InitializeComponent() {
            this.LL_Report = new evrilix.ListLabel11.ListLabel();
            this.OS_Mode = new Lanvolia.Client.Custom.LANVOLIAOptionSet();
            this.But_Create = new Lanvolia.Client.Custom.LANVOLIAButton();
            this.CB_RepDesign = new Lanvolia.Client.Custom.LANVOLIACheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.OS_Mode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_RepDesign)).BeginInit();
            this.SuspendLayout();
            // 
            // OS_Mode
            // 
            this.OS_Mode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.OS_Mode.Appearance.FontData.Name = "Microsoft YaHei";
            this.OS_Mode.Appearance.FontData.SizeInPoints = 9F; 
            this.OS_Mode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted; 
            this.OS_Mode.CheckedIndex = 0;
            this.OS_Mode.ItemOrigin = new System.Drawing.Point(5, 1);
            this.OS_Mode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            new Infragistics.Win.ValueListItem("NEW", "Lab_New"),
            new Infragistics.Win.ValueListItem("DEL", "Lab_Del"),
            new Infragistics.Win.ValueListItem("NOP", "Lab_NotProcessed"),
            new Infragistics.Win.ValueListItem("ALL", "Lab_All")}); 
            this.OS_Mode.ItemSpacingVertical = 5;
            this.OS_Mode.Location = new System.Drawing.Point(12, 12);
            this.OS_Mode.Name = "OS_Mode";
            this.OS_Mode.Size = new System.Drawing.Size(216, 100);
            this.OS_Mode.TabIndex = 0;
            this.OS_Mode.Text = "Lab_New";
            // 
            // LL_Report
            // 
            this.LL_Report.CompressStorage = true;
            this.LL_Report.DebugLogFilePath = null;
            this.LL_Report.LicensingInfo = "<LICENSING_INFO>";
            this.LL_Report.PreviewControl = null;
            this.LL_Report.DefineFields += new evrilix.ListLabel11.DefineFieldsHandler(this.LL_Report_DefineFields);
            this.LL_Report.DefineVariables += new evrilix.ListLabel11.DefineVariablesHandler(this.LL_Report_DefineVariables);
            // 
            // But_Create
            // 
            this.But_Create.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            this.But_Create.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.But_Create.Location = new System.Drawing.Point(143, 118);
            this.But_Create.Name = "But_Create";
            this.But_Create.Size = new System.Drawing.Size(85, 25);
            this.But_Create.TabIndex = 1;
            this.But_Create.Text = "But_Create";
            this.But_Create.Click += new System.EventHandler(this.But_Create_Click);
            // 
            // CB_RepDesign
            // 
            this.CB_RepDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.CB_RepDesign.Appearance.FontData.Name = "Microsoft YaHei";
            this.CB_RepDesign.Appearance.FontData.SizeInPoints = 9F; 
            this.CB_RepDesign.Location = new System.Drawing.Point(12, 118);
            this.CB_RepDesign.Name = "CB_RepDesign";
            this.CB_RepDesign.Size = new System.Drawing.Size(125, 25);
            this.CB_RepDesign.TabIndex = 5;
            this.CB_RepDesign.Text = "Report-Designer";
            this.CB_RepDesign.Visible = false;
            // 
            // DlgHandFltReport
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(240, 155);
            this.Controls.Add(this.CB_RepDesign);
            this.Controls.Add(this.But_Create);
            this.Controls.Add(this.OS_Mode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgHandFltReport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DlgHandFltReport";
            ((System.ComponentModel.ISupportInitialize)(this.OS_Mode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_RepDesign)).EndInit();
            this.ResumeLayout(false);

        }
        #region load msg.
        protected override void Load_MSG() {
            this.Text = MSG.Get(MSG_DLG.REPORTS);
            OS_Mode.Items[0].DisplayText = MSG.Get(MSG_LAB.HANDFLT_NEW);
            OS_Mode.Items[1].DisplayText = MSG.Get(MSG_LAB.HANDFLT_DEL);
            OS_Mode.Items[2].DisplayText = MSG.Get(MSG_LAB.HANDFLT_NOP);
            OS_Mode.Items[3].DisplayText = MSG.Get(MSG_LAB.HANDFLT_ALL);
            But_Create.Text = MSG.Get(MSG_BUT.ERSTELLEN);
            base.Load_MSG();
        }

        #endregion


        private void But_Create_Click(object sender, System.EventArgs e) {
            Enabled = false;
            MyCursor.SetWaitCursor();

            try {
                DataSet ds;

                // Value is the first argument of each ValueListItem. An unmatched value leaves
                // ReportData as it was before the click.
                switch ((string) OS_Mode.Value) {
                    case "NEW": {
                        ds = Globals.Services.HandFlt.Get_New(VID, FltID, Globals.User.LID, Globals.User.Sprache_Data, MainApp.DataModule.Settings.SprNrApp);
                        // NEW and DEL group on einspnr and sort by it first; NOP and ALL below
                        // group and sort on genartnr.
                        Process(ds, "einspnr", EHandFltSorting.ByEinspNrThenByGenArt);
                        break;
                    }

                    case "DEL": {
                        ds = Globals.Services.HandFlt.Get_Deleted(VID, OldVID, FltID, Globals.User.LID, Globals.User.Sprache_Data, MainApp.DataModule.Settings.SprNrApp);
                        Process(ds, "einspnr", EHandFltSorting.ByEinspNrThenByGenArt);
                        break;
                    }

                    case "NOP": {
                        ds = Globals.Services.HandFlt.Get_NotProcessed(VID, FltID, Globals.User.LID, Globals.User.Sprache_Data, MainApp.DataModule.Settings.SprNrApp);
                        Process(ds, "genartnr", EHandFltSorting.ByGenArtThenByEinspNr);
                        break;
                    }

                    case "ALL": {
                        ds = Globals.Services.HandFlt.Get_All(VID, FltID, Globals.User.LID, Globals.User.Sprache_Data, MainApp.DataModule.Settings.SprNrApp);
                        Process(ds, "genartnr", EHandFltSorting.ByGenArtThenByEinspNr);
                        break;
                    }
                }

                Print_Report();
            } finally {
                MyCursor.SetDefaultCursor();
                Enabled = true;
            }
        }

        private void LL_Report_DefineVariables(object sender, DefineElementsEventArgs e) {
            LL_Report.Fields.Clear();
            LL_Report.Variables.Clear();
            LL_Report.Variables.Add("Lab_Mode", OS_Mode.Text);
            LL_Report.Variables.Add("Has_ATRCode", false);
            
            // MODE_PRIO is false only in NOP mode.
            if ((string)OS_Mode.Value == "NOP") {
                LL_Report.Variables.Add("MODE_PRIO", false);
            } else {
                LL_Report.Variables.Add("MODE_PRIO", true);
            }
        }

        private void LL_Report_DefineFields(object sender, DefineElementsEventArgs e) {
            // An empty array ends the report at once, with no record defined.
            if (ReportData.Length < 1) {
                e.IsLastRecord = true;
                return;
            }

            // Post-increment reads the current record and then moves the cursor on.
            LL_Report.Fields.AddFromDataRecord(ReportData[Row++]);

            if (!e.IsDesignMode) {
                // Decimal division keeps the fraction: with 4 rows, after the second record
                // 100/4*2 gives 50.
                e.ProgressPercent = (int) (100 / ((decimal) ReportData.Length) * Row);
                e.IsLastRecord = Row >= ReportData.Length;
            } else {
                // In design mode the cursor is reset so the designer always gets the first record.
                Row = 0;
            }
        }

        private void Print_Report() {
            // ReportData is null if no mode has run Process yet.
            if (ReportData == null || ReportData.Length < 1) {
                MessageBox.Show(this, MSG.Get(MSG_ERR.NO_DATA_FOUND), MSG.Get(MSG_DLG.INFO), 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            // Each print or design run starts from the first record.
            Row = 0;

            // InitializeComponent hides this checkbox, so the preview branch runs unless it is
            // shown and checked. Both branches use Reports\HandFlt.lst under the startup folder.
            if (CB_RepDesign.Checked) {
                LL_Report.Design(null, this.Handle, "", evrilix.ListLabel11.LlProject.List | evrilix.ListLabel11.LlProject.FileAlsoNew, Path.Combine(Application.StartupPath, "Reports", "HandFlt.lst"), true);
            } else {
                LL_Report.Print(null, evrilix.ListLabel11.LlProject.List, Path.Combine(Application.StartupPath, "Reports", "HandFlt.lst"), false,
                    evrilix.ListLabel11.LlPrintMode.Preview, evrilix.ListLabel11.LlBoxType.NormalWait, this.Handle, "", false, Path.GetTempPath());
            }
        }

        /// <summary>
        /// Builds lookup tables from the modes, genarts and einsps tables, then joins each flt row
        /// against them into one flat table.
        /// </summary>
        private void Process(DataSet ds, string groupChange, EHandFltSorting sorting) 
        {
			DataTable dt = new DataTable();
			Hashtable modes = new Hashtable();
			Hashtable einsps = new Hashtable();
			Hashtable genarts = new Hashtable();

			foreach(DataRow row in ds.Tables["modes"].Rows) 
            {
				modes[(decimal)row["modeid"]] = (string)row["bez"];
			}

            foreach (DataRow row in ds.Tables["genarts"].Rows) 
            {
                genarts[(string)row["genart"]] = (string)row["bez"];
            }

            foreach(DataRow row in ds.Tables["einsps"].Rows) 
            {
				// Each einsp key maps to a pair: index 0 is the alias and index 1 is the atrcode.
				einsps[(string)row["einsp"]] = new object[] {(string) row["alias"], (decimal) row["atrcode"]};
			}

			dt.Columns.Add("EINSPNR", typeof(System.Int32));
			dt.Columns.Add("EINSP", typeof(string));
			dt.Columns.Add("ATRCODE", typeof(System.Int32));
			dt.Columns.Add("GENARTNR", typeof(System.Int32));
			dt.Columns.Add("GENART", typeof(string));
			dt.Columns.Add("MODE", typeof(string));
			dt.Columns.Add("PRIO", typeof(System.Int16));
			dt.Columns.Add("GRP_CHG", typeof(string));
			
			foreach(DataRow row in ds.Tables["flt"].Rows) 
			{
				DataRow r = dt.NewRow();

                r["EINSPNR"] = Convert.ToInt32(row["einspnr"]);
				r["EINSP"] = ((object[]) einsps[row["einsp"]])[0];
				r["ATRCODE"] = ((object[]) einsps[row["einsp"]])[1];
                r["GENARTNR"] = Convert.ToInt32(row["genartnr"]);
				r["GENART"] = genarts[row["genart"]];
				r["MODE"] = modes[row["modeid"]];
                r["PRIO"] = Convert.ToInt16(row["prio"]);
				// Stores the grouping column's value as text. For example, with groupChange
				// "einspnr", an einspnr of 7 becomes "7".
				r["GRP_CHG"] = row[groupChange].ToString();

				dt.Rows.Add(r);
			}

            if(sorting == EHandFltSorting.ByEinspNrThenByGenArt) 
            {
                // The sort keys refer to the upper-case columns added above; DataTable resolves
                // the column names without regard to case.
                ReportData = dt.Select("", "einspnr, genartnr");
            }
            else if (sorting == EHandFltSorting.ByGenArtThenByEinspNr) 
            {
                ReportData = dt.Select("", "genartnr, einspnr");
            }
            else 
            {
                // Any other enum value throws, and the message lists the valid names.
                throw new ArgumentException(string.Format("Invalid value passed for sorting {0}. Expected one of: {1}", 
                    sorting, string.Join(", ", Enum.GetNames(typeof(EHandFltSorting)))), "sorting");
            }
		}
    }
}
