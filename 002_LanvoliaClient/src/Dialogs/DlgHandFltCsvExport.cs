/*
 * Exports one of four filter reports as a semicolon-separated CSV file. OnCreateControl trims the
 * mode choices, fetches or creates the per-language settings entry for FltID and builds the
 * default path. The Create button runs the service query for the checked mode. Process turns the
 * returned DataSet into sorted six-column rows, and ExportCsv writes them and saves the path back
 * into that settings entry. FltID, FltBez, Vid, OldVid and FilterVersion must be set before the
 * controls are created, because OnCreateControl reads them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTree;

using MyGlobals = Lanvolia.Client.Globals;
using Lanvolia.Client.Custom;

namespace Lanvolia.Client.Dialogs
{
	public class DlgHandFltCsvExport : LANVOLIAForm
	{
		#region Members

		private readonly System.ComponentModel.Container components = null;
		#endregion
		#region Controls

		private LANVOLIAButton But_Create;
		private LANVOLIA.Client.V2.MyControls.MyTextBox ExportFilePathTextBox;
		private LANVOLIA.Client.V2.MyControls.MyLabel FileLabel;
		private LANVOLIA.Client.V2.MyControls.MyButton OpenSaveFileDialogButton;
		private LANVOLIAOptionSet OS_Mode;
		/// <summary>
		/// Settings entry for FltID, found or created in OnCreateControl; ExportCsv stores the
		/// chosen path in it before saving settings.
		/// </summary>
		private LANVOLIA.DataModule.Settings.TradeFilter.TradeFilterSettingDetails tradeFilterSettingsDetails;
		#endregion
		#region Properties
		public string FltBez { get; set; }
		public decimal FltID { get; set; }
		/// <summary>
		/// A value of -1 removes the NEW and DEL modes; otherwise it is passed with Vid to
		/// Get_Deleted.
		/// </summary>
		public decimal OldVid { get; set; }
		public decimal Vid { get; set; }

		public string FilterVersion { get; set; }
		#endregion
		#region Constructor

		public DlgHandFltCsvExport()
		{
			InitializeComponent();
		}
		#endregion
		#region Methods

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		protected override void Load_MSG()
		{
			Text = MyGlobals.MSG.Get(MyGlobals.MSG_DLG.EXPORT);

			FileLabel.Text          = MyGlobals.MSG.Get(MyGlobals.MSG_LAB.FILE);
			// Indexes 0 to 3 follow the designer order NEW, DEL, NOP, ALL.
			OS_Mode.Items[0].DisplayText = MyGlobals.MSG.Get(MyGlobals.MSG_LAB.HANDFLT_NEW);
			OS_Mode.Items[1].DisplayText = MyGlobals.MSG.Get(MyGlobals.MSG_LAB.HANDFLT_DEL);
			OS_Mode.Items[2].DisplayText = MyGlobals.MSG.Get(MyGlobals.MSG_LAB.HANDFLT_NOP);
			OS_Mode.Items[3].DisplayText = MyGlobals.MSG.Get(MyGlobals.MSG_LAB.HANDFLT_ALL);
			But_Create.Text         = MyGlobals.MSG.Get(MyGlobals.MSG_BUT.ERSTELLEN);

			base.Load_MSG();
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			if (this.OldVid == -1)
			{
				// Removing index 0 twice drops NEW, then DEL once it has shifted into slot 0,
				// leaving NOP and ALL.
				this.OS_Mode.Items.RemoveAt(0);
				this.OS_Mode.Items.RemoveAt(0);
			}

			// Checking another item first makes the final assignment of 0 a real change, whichever
			// item now sits at index 0.
			OS_Mode.CheckedIndex = 1;
			OS_Mode.CheckedIndex = 0;

			short languageId = MainApp.DataModule.Settings.CurrentLID.ID;
			var settingDetails = MainApp.DataModule.Settings.CatalogData.TradeFilterSettings[languageId];
			// The decimal FltID is truncated to an int key. When no entry exists, a new one is
			// added to the in-memory settings so ExportCsv has somewhere to store the path; it is
			// only persisted when Settings.Save runs.
			if (settingDetails.TradeFilterSettingDetails.TryGetValue((int)FltID, out tradeFilterSettingsDetails))
			{
				ExportFilePathTextBox.Text = tradeFilterSettingsDetails.ExportPath;
			}
			else
			{
				tradeFilterSettingsDetails = new LANVOLIA.DataModule.Settings.TradeFilter.TradeFilterSettingDetails() { TradeFilterID = (int)FltID };
				settingDetails.TradeFilterSettingDetails.Add((int)FltID, tradeFilterSettingsDetails);
			}

			// Only the directory of the saved path is kept. For example, a saved path of
			// C:\out\old.csv with FltBez "Spring" gives C:\out\Spring.csv. An empty path falls
			// back to the Desktop.
			string directory = !string.IsNullOrWhiteSpace(ExportFilePathTextBox.Text) ? Path.GetDirectoryName(ExportFilePathTextBox.Text) 
				: Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

			ExportFilePathTextBox.Text = Path.Combine(directory, this.FltBez + ".csv");
		}

		private void But_Create_Click(object sender, EventArgs e)
		{
			// The finally block restores the cursor and re-enables the form even if a query or the
			// export throws.
			this.Enabled = false;
			LANVOLIA.Client.V2.MyCursor.SetWaitCursor();
			try
			{

			DataRow[] rows = null;
			string reportType = string.Empty;

			// The value is the DataValue of the checked item. NEW and DEL sort by supplier number
			// first, while NOP and ALL sort by product group number first. Any other value leaves
			// rows null, which ExportCsv reports as no data.
			switch ((string)OS_Mode.Value)
			{
				case "NEW":
					var ds = MyGlobals.Services.HandFlt.Get_New(Vid, FltID, MyGlobals.User.LID, MyGlobals.User.Sprache_Data, MainApp.DataModule.Settings.SprNrApp);
					rows = Process(ds, EHandFltSorting.ByEinspNrThenByGenArt);
					reportType = MyGlobals.MSG.Get(MyGlobals.MSG_LAB.HANDFLT_NEW);
					break;

				case "DEL":

					var ds2 = MyGlobals.Services.HandFlt.Get_Deleted(Vid, OldVid, FltID, MyGlobals.User.LID, MyGlobals.User.Sprache_Data, MainApp.DataModule.Settings.SprNrApp);
					rows = Process(ds2, EHandFltSorting.ByEinspNrThenByGenArt);
					reportType = MyGlobals.MSG.Get(MyGlobals.MSG_LAB.HANDFLT_DEL);
					break;

				case "NOP":

					var ds3 = MyGlobals.Services.HandFlt.Get_NotProcessed(Vid, FltID, MyGlobals.User.LID, MyGlobals.User.Sprache_Data, MainApp.DataModule.Settings.SprNrApp);
					rows = Process(ds3, EHandFltSorting.ByGenArtThenByEinspNr);
					reportType = MyGlobals.MSG.Get(MyGlobals.MSG_LAB.HANDFLT_NOP);
					break;

				case "ALL":

					var ds4 = MyGlobals.Services.HandFlt.Get_All(Vid, FltID, MyGlobals.User.LID, MyGlobals.User.Sprache_Data, MainApp.DataModule.Settings.SprNrApp);
					rows = Process(ds4, EHandFltSorting.ByGenArtThenByEinspNr);
					reportType = MyGlobals.MSG.Get(MyGlobals.MSG_LAB.HANDFLT_ALL);
					break;
			}

			ExportCsv(rows, reportType);
			}
			finally
			{
				LANVOLIA.Client.V2.MyCursor.SetDefaultCursor();

				this.Enabled = true;
			}
			// This message appears whenever the try block finishes without an exception, including
			// after ExportCsv has shown its own no-data or file-error message.
			MessageBox.Show(this, MyGlobals.MSG.Get(MyGlobals.MSG_ERR.EXPORT_FINISHED), MyGlobals.MSG.Get(MyGlobals.MSG_DLG.INFO), MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void ExportCsv(DataRow[] reportData, string reportType)
		{
			if (reportData == null || reportData.Length < 1)
			{
				MessageBox.Show(this, MyGlobals.MSG.Get(MyGlobals.MSG_ERR.NO_DATA_FOUND), MyGlobals.MSG.Get(MyGlobals.MSG_DLG.INFO), MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			var subject = new StringBuilder();
			subject.AppendLine($"Filter Name: {this.FltBez} | Filter Version: {this.FilterVersion} | Report Typ: {reportType}");
			// The header names match, in order, the six columns that Process creates.
			subject.AppendLine("\"DlNr\";\"Datenlieferant\";\"GenArtNr\";\"Produktgruppe\";\"Mode\";\"Prio\"");
			foreach (var row in reportData)
			{
				// Only string cells are quoted, so the numbers and prio stay bare. For example,
				// the row (12, "ABC", 345, "Brakes", "Add", 1) becomes
				// 12;"ABC";345;"Brakes";"Add";1. A cell holding a single space becomes an empty
				// field.
				IEnumerable<string> processedValues = row.ItemArray.Select(o => o is string ? $"\"{o}\"" : o.ToString())
					.Select(s => s == "\" \"" ? String.Empty : s);
				subject.AppendLine(string.Join(";", processedValues));
			}

			try
			{
				// Creates the file or overwrites an existing one. After a failure, the path is
				// still stored and the settings saved below.
				File.WriteAllText(ExportFilePathTextBox.Text, subject.ToString());
			}
			catch
			{
				MessageBox.Show(this, MyGlobals.MSG.Get(MyGlobals.MSG_ERR.CANT_CREATE_FILE), MyGlobals.MSG.Get(MyGlobals.MSG_DLG.ERROR), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			// The next OnCreateControl reuses this path's directory.
			tradeFilterSettingsDetails.ExportPath = ExportFilePathTextBox.Text;
			MainApp.DataModule.Settings.Save();

			return;
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
		    this.OS_Mode = new Lanvolia.Client.Custom.LANVOLIAOptionSet();
			this.But_Create = new Lanvolia.Client.Custom.LANVOLIAButton();
			this.OpenSaveFileDialogButton = new LANVOLIA.Client.V2.MyControls.MyButton();
			this.ExportFilePathTextBox = new LANVOLIA.Client.V2.MyControls.MyTextBox();
			this.FileLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
			((System.ComponentModel.ISupportInitialize)(this.OS_Mode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ExportFilePathTextBox)).BeginInit();
			this.SuspendLayout();
			// 
			// OS_Mode
			// 
			appearance1.FontData.Name = "Microsoft YaHei";
			appearance1.FontData.SizeInPoints = 9F;
			this.OS_Mode.Appearance = appearance1;
			this.OS_Mode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
			this.OS_Mode.CheckedIndex = 0;
			this.OS_Mode.ItemOrigin = new System.Drawing.Point(5, 1);
			valueListItem1.DataValue = "NEW";
			valueListItem1.DisplayText = "Lab_New";
			valueListItem2.DataValue = "DEL";
			valueListItem2.DisplayText = "Lab_Del";
			valueListItem3.DataValue = "NOP";
			valueListItem3.DisplayText = "Lab_NotProcessed";
			valueListItem4.DataValue = "ALL";
			valueListItem4.DisplayText = "Lab_All";
			this.OS_Mode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
			this.OS_Mode.ItemSpacingVertical = 5;
			this.OS_Mode.Location = new System.Drawing.Point(12, 12);
			this.OS_Mode.Name = "OS_Mode";
			this.OS_Mode.Size = new System.Drawing.Size(222, 106);
			this.OS_Mode.TabIndex = 0;
			this.OS_Mode.Text = "Lab_New";
			// 
			// But_Create
			// 
			this.But_Create.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.But_Create.Location = new System.Drawing.Point(149, 155);
			this.But_Create.Name = "But_Create";
			this.But_Create.Size = new System.Drawing.Size(85, 25);
			this.But_Create.TabIndex = 1;
			this.But_Create.Text = "But_Create";
			this.But_Create.Click += new System.EventHandler(this.But_Create_Click);
			// 
			// OpenSaveFileDialogButton
			// 
			appearance3.Image = global::LANVOLIA.Program.Properties.Resources.SearchZoomButton;
			this.OpenSaveFileDialogButton.Appearance = appearance3;
			this.OpenSaveFileDialogButton.Location = new System.Drawing.Point(209, 124);
			this.OpenSaveFileDialogButton.Name = "OpenSaveFileDialogButton";
			this.OpenSaveFileDialogButton.RightsFailedAction = MILATIA.Security.ERightsAction.ControlInvisible;
			this.OpenSaveFileDialogButton.RightsOkayAction = MILATIA.Security.ERightsAction.ControlActive;
			this.OpenSaveFileDialogButton.Size = new System.Drawing.Size(25, 25);
			this.OpenSaveFileDialogButton.TabIndex = 5;
			this.OpenSaveFileDialogButton.TextID = -1;
			this.OpenSaveFileDialogButton.Click += new System.EventHandler(this.OpenSaveFileDialogButton_Click);
			// 
			// ExportFilePathTextBox
			// 
			this.ExportFilePathTextBox.AutoSize = false;
			this.ExportFilePathTextBox.Location = new System.Drawing.Point(64, 124);
			this.ExportFilePathTextBox.Name = "ExportFilePathTextBox";
			this.ExportFilePathTextBox.RegExp = null;
			this.ExportFilePathTextBox.Size = new System.Drawing.Size(139, 25);
			this.ExportFilePathTextBox.TabIndex = 4;
			// 
			// FileLabel
			// 
			this.FileLabel.Location = new System.Drawing.Point(10, 130);
			this.FileLabel.Name = "FileLabel";
			this.FileLabel.Size = new System.Drawing.Size(48, 25);
			this.FileLabel.TabIndex = 6;
			this.FileLabel.Text = "FileLabel";
			this.FileLabel.TextID = 583;
			// 
			// DlgHandFltCsvExport
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(244, 188);
			this.Controls.Add(this.FileLabel);
			this.Controls.Add(this.OpenSaveFileDialogButton);
			this.Controls.Add(this.ExportFilePathTextBox);
			this.Controls.Add(this.But_Create);
			this.Controls.Add(this.OS_Mode);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgHandFltCsvExport";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "DlgHandFltCsvExport";
			((System.ComponentModel.ISupportInitialize)(this.OS_Mode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ExportFilePathTextBox)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Opens in the directory and with the file name of the current text. A confirmed choice
		/// replaces the text, and the filter labels come from the message table.
		/// </summary>
		private void OpenSaveFileDialogButton_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.InitialDirectory = Path.GetDirectoryName(ExportFilePathTextBox.Text);
			saveFileDialog.FileName = Path.GetFileName(ExportFilePathTextBox.Text);
			saveFileDialog.DefaultExt = "csv";
			saveFileDialog.Filter = string.Format("{0}|*.dat;*.txt;*.csv|{1}|*.*", Lanvolia.Client.Globals.MSG.Get(1110), Lanvolia.Client.Globals.MSG.Get(1111));

			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				ExportFilePathTextBox.Text = saveFileDialog.FileName;
			}
		}

		/// <summary>
		/// Three lookup tables are built first: mode id to name, product group code to name, and
		/// supplier code to alias and atrcode. Each "flt" row is then resolved through them into a
		/// row of the six-column table. Only the alias of each supplier entry is used.
		/// </summary>
		private DataRow[] Process(DataSet ds, EHandFltSorting sorting)
		{
			DataTable dt = new DataTable();

			Hashtable modesHT = new Hashtable();
			Hashtable einspsHT = new Hashtable();
			Hashtable genartsHT = new Hashtable();

			foreach (DataRow rowMode in ds.Tables["modes"].Rows)
			{
				modesHT[(decimal)rowMode["modeid"]] = (string)rowMode["bez"];
			}

			foreach (DataRow rowGenArt in ds.Tables["genarts"].Rows)
			{
				genartsHT[(string)rowGenArt["genart"]] = (string)rowGenArt["bez"];
			}

			foreach (DataRow rowEinsp in ds.Tables["einsps"].Rows)
			{
				object[] einsp = new object[] { (string)rowEinsp["alias"], (decimal)rowEinsp["atrcode"] };
				einspsHT[(string)rowEinsp["einsp"]] = einsp;
			}

			// Numeric column types make Select sort by value, so 9 comes before 10.
			dt.Columns.Add("EINSPNR", typeof(int));
			dt.Columns.Add("EINSP", typeof(string));
			dt.Columns.Add("GENARTNR", typeof(int));
			dt.Columns.Add("GENART", typeof(string));
			dt.Columns.Add("MODE", typeof(string));
			dt.Columns.Add("PRIO", typeof(short));

			foreach (DataRow row in ds.Tables["flt"].Rows)
			{
				DataRow newRow = dt.NewRow();

				// The value is converted to int to match the column type.
				newRow["EINSPNR"] = Convert.ToInt32(row["einspnr"]);
				// If a flt row's einsp has no entry in einsps, the lookup returns null and
				// indexing it throws.
				newRow["EINSP"] = ((object[])einspsHT[row["einsp"]])[0];
				newRow["GENARTNR"] = Convert.ToInt32(row["genartnr"]);
				newRow["GENART"] = genartsHT[row["genart"]];
				newRow["MODE"] = modesHT[row["modeid"]];
				newRow["PRIO"] = Convert.ToInt16(row["prio"]);

				dt.Rows.Add(newRow);
			}

			switch (sorting)
			{
				case EHandFltSorting.ByEinspNrThenByGenArt:
					// An empty filter returns every row. The lower-case names in the sort
					// expression still match the upper-case columns because DataTable column
					// lookup falls back to ignoring case.
					return dt.Select("", "einspnr, genartnr");

				case EHandFltSorting.ByGenArtThenByEinspNr:
					return dt.Select("", "genartnr, einspnr");

				default:
					// Only reached if the enum gains a value that this switch does not handle.
					throw new ArgumentException(string.Format("Invalid value passed for sorting {0}. Expected one of: {1}", sorting, string.Join(", ", Enum.GetNames(typeof(EHandFltSorting)))), "sorting");
			}
		}
		#endregion
	} // End Of Class
} // End of Namespace
