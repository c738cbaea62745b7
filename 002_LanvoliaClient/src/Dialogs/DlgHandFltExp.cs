/*
 * Dialog that exports one trade filter to a text file in either CD or online format. On creation
 * it fills the filter combo for the current version and user, preselects the filter passed to the
 * constructor and restores the path and mode saved for it. Each filter change copies that row's
 * type, category and flags into fields, shows them, reloads the version list and renames the
 * target file. Export opens the file, writes it in the chosen mode, then stores path and mode
 * under the selected filter's ID in the settings and saves them.
 */
using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Lanvolia.Client;
using Lanvolia.Client.Custom;
using LANVOLIA.Client.V2;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.DataModule.Settings.TradeFilter;
using LANVOLIA.Enum;
using MSG = Lanvolia.Client.Globals.MSG;
using MSG_BUT = Lanvolia.Client.Globals.MSG_BUT;
using MSG_DLG = Lanvolia.Client.Globals.MSG_DLG;
using MSG_ERR = Lanvolia.Client.Globals.MSG_ERR;
using MSG_LAB = Lanvolia.Client.Globals.MSG_LAB;

namespace Lanvolia.Client.Dialogs
{
	public class DlgHandFltExp : LANVOLIAForm
	{
		private readonly Container components = null;

		private LANVOLIAButton But_Export;
		private LANVOLIAButton But_File;
		private LANVOLIACombo CB_Flt;
		private FolderBrowserDialog FBD_Exp;
		private LANVOLIALabel Lab_File;
		private LANVOLIALabel Lab_Flt;
		private LANVOLIAOptionSet OS_Mode;
		private LANVOLIATextEditor Txt_File;
		private MyGroupBox FilterSettingsGroupBox;
		private MyLabel FilterTypeLabel;
		private MyLabel ExportOptionsLabel;
		private MyLabel FilterCategoryLabel;
		private MyLabel FilterCategorySettingLabel;
		private MyLabel FilterTypeSettingLabel;
		private MyLabel ExportCategoryLabel;
		private MyLabel PrioritizationLabel;
		private MyLabel ExportCategorySettingLabel;
		private MyLabel PrioritizationSettingLabel;
		/// <summary>
		/// These five fields are copied from the selected CB_Flt row in CB_Flt_ValueChanged.
		/// ExportTradeFilter and GetTradeFilterFileName read them, so they always describe the most
		/// recently selected filter.
		/// </summary>
		private short filterCategory;
		private bool exportCategory;
		private bool prioEnabled;
		private short filterType;
		private short onlineFilterID;
		private MyComboBox VersionComboBox;
		private MyLabel VersionLabel;
		/// <summary>
		/// Filter ID passed to the constructor. It is used only in OnCreateControl, to preselect
		/// the combo and to look up saved export settings.
		/// </summary>
		private int selectedTradeFilterID;
		/// <summary>
		/// Filter ID of the selected row. After an export, the settings entry is stored under this
		/// key.
		/// </summary>
		private int tradeFilterID;

		/// <summary>
		/// Both values are stored before InitializeComponent because OnCreateControl reads them
		/// when the dialog is first shown.
		/// </summary>
		public DlgHandFltExp(int selectedTradeFilterID, short selectedTradeFilterVersion)
		{
			SelectedTradeFilterVersion = selectedTradeFilterVersion;
			this.selectedTradeFilterID = selectedTradeFilterID;

			InitializeComponent();
		}

		/// <summary>
		/// Passed to Get_Flt, Get_Export and ExportData. It is overwritten whenever a filter or
		/// version is picked, so it ends up holding the version chosen in the dialog.
		/// </summary>
		public short SelectedTradeFilterVersion { get; set; }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		protected override void Load_MSG()
		{
			Text = MSG.Get(MSG_DLG.EXPORT);
			VersionLabel.Text = MSG.Get(583);	//"Version:"
			Lab_Flt.Text = MSG.Get(MSG_LAB.FILTER);
            Lab_File.Text = MSG.Get(MSG_LAB.FILE);
			But_Export.Text = MSG.Get(MSG_BUT.EXPORT);
			OS_Mode.Items[0].DisplayText = MSG.Get(615);	//"CD/DVD"
			OS_Mode.Items[1].DisplayText = MSG.Get(1265);	//"Online"
			
			FilterSettingsGroupBox.Text = MSG.Get(1266);	//"Extradefinitionen des gewählten Datenfilters"
			FilterTypeLabel.Text = string.Format("{0}:", MSG.Get(1246)); //"Filtertyp"
			FilterCategoryLabel.Text = string.Format("{0}:", MSG.Get(1247)); //"Filterkategorie"
			ExportCategoryLabel.Text = string.Format("{0}:", MSG.Get(1264)); //"explizit exportiert"
			PrioritizationLabel.Text = string.Format("{0}:", MSG.Get(1183)); //"Priorisierung"
			ExportOptionsLabel.Text = MSG.Get(1268); //"Exportoptionen für den gewählten Datenfilter"

			base.Load_MSG();
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			// When MainApp.Run is false, no data is loaded and the combos stay empty.
			if (!MainApp.Run) return;

			// Filter
			CB_Flt.DataSource = Globals.Services.HandFlt.Get_Flt(SelectedTradeFilterVersion, Globals.User.KID, -1);
			CB_Flt.DisplayMember = "BEZ";
			CB_Flt.ValueMember = "FID";

			this.VersionComboBox.DisplayMember = "DisplayText";
			this.VersionComboBox.ValueMember = "ID";

			// If the user has no filters for this version, every input and the export button is
			// disabled, so an export can never start without a selected row.
			if (CB_Flt.Rows.Count > 0)
			{
				CB_Flt.Rows[0].Selected = true;

				// Spalten verstecken
				CB_Flt.DisplayLayout.Bands[0].Columns["FID"].Hidden = true;
				CB_Flt.DisplayLayout.Bands[0].Columns["online_filter_id"].Hidden = true;
				CB_Flt.DisplayLayout.Bands[0].Columns["filter_category"].Hidden = true;
				CB_Flt.DisplayLayout.Bands[0].Columns["filter_type"].Hidden = true;
				CB_Flt.DisplayLayout.Bands[0].Columns["prio_enabled"].Hidden = true;
				CB_Flt.DisplayLayout.Bands[0].Columns["export_category"].Hidden = true;

				// Sortieren

				CB_Flt.DisplayLayout.Bands[0].Columns["BEZ"].SortIndicator = SortIndicator.Ascending;
			}
			else
			{
				Lab_Flt.Enabled = false;
				CB_Flt.Enabled = false;
				VersionComboBox.Enabled = false;
				OS_Mode.Enabled = false;
				Lab_File.Enabled = false;
				Txt_File.Enabled = false;
				But_File.Enabled = false;
				But_Export.Enabled = false;
			}

			// Export settings are kept per current LID, and within it per filter ID.
			TradeFilterSettings settings = MainApp.DataModule.Settings.CatalogData.TradeFilterSettings[MainApp.DataModule.Settings.CurrentLID.ID];
			// Setting the value raises CB_Flt_ValueChanged, which fills the cached fields and the
			// version list before the saved path and mode are applied.
			this.CB_Flt.Value = this.selectedTradeFilterID;
			TradeFilterSettingDetails details;
			
			// Without a saved entry the path stays empty and no mode is chosen. A later export
			// then fails at the StreamWriter and shows the cannot-create message.
			if(settings.TradeFilterSettingDetails.TryGetValue(this.selectedTradeFilterID, out details))
			{
				this.Txt_File.Text = details.ExportPath;
				this.OS_Mode.Value = details.ExportMode;
			}
		}

		private void But_Export_Click(object sender, EventArgs e)
		{
            TextWriter file;

            try
            {
                // Passing false overwrites any existing file. Any exception here, such as an empty
                // path or a missing folder, ends the click with an error box.
                file = new StreamWriter(Txt_File.Text.Trim(), false);
            }
            catch
            {
                MessageBox.Show(this,MSG.Get(MSG_ERR.CANT_CREATE_FILE),MSG.Get(MSG_DLG.ERROR),MessageBoxButtons.OK,MessageBoxIcon.Hand);
                return;
            }

            // OS_Mode.Value is null until a mode is picked, and the string cast passes that null
            // on as true here. The writer is already open at this point, so it is closed before
            // returning.
            if (string.IsNullOrWhiteSpace((string) OS_Mode.Value))
            {
				file.Close();
				MessageBox.Show(this, MSG.Get(1269), MSG.Get(MSG_DLG.ERROR), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
            }

            // The form stays disabled and shows a wait cursor during the export. The finally block
            // restores both, even when an exception escapes.
            Enabled = false;
            MyCursor.SetWaitCursor();

            try
            {

                switch ((string) OS_Mode.Value)
                    {
                        // These twelve columns and their types must match the casts in Export_CD,
                        // for example genartnr read as int and kkz as string. Add_ToTable fills
                        // the "flt" table with rows from the service's export of the selected
                        // filter.
                        case "CD":
                            DataSet flt = new DataSet();
                            System.Data.DataTable t = flt.Tables.Add("flt");
                            t.Columns.Add("lid_genart", typeof(short));
                            t.Columns.Add("genartnr", typeof(int));
                            t.Columns.Add("genart_cdate", typeof(DateTime));
                            t.Columns.Add("tm_main_pool_id", typeof(uint));
                            t.Columns.Add("tm_product_id", typeof(uint));
                            t.Columns.Add("lid_einsp", typeof(short));
                            t.Columns.Add("einspnr", typeof(short));
                            t.Columns.Add("einsp_cdate", typeof(DateTime));
                            t.Columns.Add("tm_dspool_id", typeof(uint));
                            t.Columns.Add("tm_datasupplier_id", typeof(uint));
                            t.Columns.Add("kkz", typeof(string));
                            t.Columns.Add("modeid", typeof(short));
                            Lanvolia.Client.Custom.Export.Add_ToTable(ref flt, t.TableName, Globals.Services.HandFlt.Get_Export(SelectedTradeFilterVersion, Convert.ToDecimal(CB_Flt.Value)));

                            Export_CD(ref flt, ref file);
                            break;
                        // The online path writes through the trade filter processing, using the
                        // fields cached from the selected row.
                        case "ONLINE":
                            this.ExportTradeFilter(file);
                            break;
                    }

                    // The file is closed before the settings are saved, so the export is complete
                    // on disk when the success message appears.
                    file.Close();
					
					TradeFilterSettings settings = MainApp.DataModule.Settings.CatalogData.TradeFilterSettings[MainApp.DataModule.Settings.CurrentLID.ID];
					TradeFilterSettingDetails details;

					// On the first export of a filter, a new entry keyed by tradeFilterID is
					// created. Later exports overwrite its path and mode.
					if(!settings.TradeFilterSettingDetails.TryGetValue(this.tradeFilterID, out details))
					{
						details = new TradeFilterSettingDetails {TradeFilterID = this.tradeFilterID};
						settings.TradeFilterSettingDetails.Add(this.tradeFilterID, details);
					}

					details.ExportPath = this.Txt_File.Text;
					details.ExportMode = (string) this.OS_Mode.Value;

					MainApp.DataModule.Settings.Save();

                    MessageBox.Show(this, MSG.Get(MSG_ERR.EXPORT_FINISHED), MSG.Get(MSG_DLG.INFO), MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
            finally
            {
				MyCursor.SetDefaultCursor();
				Enabled = true;
			}
		}

		private void But_File_Click(object sender, EventArgs e)
		{
			// The dialog shows .dat, .txt and .csv files, or all files. Txt_File is read-only, so
			// this dialog and the automatic renames are the only ways the path changes.
			SaveFileDialog saveFileDialog = new SaveFileDialog
			                                	{
			                                		Filter =
			                                			string.Format("{0}|*.dat;*.txt;*.csv|{1}|*.*", MSG.Get(1110),
			                                			              MSG.Get(1111))
			                                	};

			string s = Txt_File.Text;

			saveFileDialog.FileName = this.GetTradeFilterFileName();

			// With no path yet, the dialog opens on the desktop. Otherwise it opens in the folder
			// of the current path. The suggested file name comes from GetTradeFilterFileName
			// either way.
			if (string.IsNullOrWhiteSpace(s))
				s = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
			else s = Path.GetDirectoryName(s);

			saveFileDialog.InitialDirectory = s;

			if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				String outputPath = saveFileDialog.FileName;

				Txt_File.Text = outputPath;
			}
		}

		private void CB_Flt_ValueChanged(object sender, EventArgs e)
		{
			UltraGridRow row = CB_Flt.SelectedRow;

			if (row != null)
			{
				// This reset to -1 stops a row with a null online_filter_id from keeping the
				// previous filter's online ID.
				this.onlineFilterID = -1;

				if (!Convert.IsDBNull(row.Cells["online_filter_id"].Value))
				{
					this.onlineFilterID = Convert.ToInt16(row.Cells["online_filter_id"].Value);
                }

                this.filterType = Convert.ToInt16(row.Cells["filter_type"].Value);
				this.tradeFilterID = Convert.ToInt32(row.Cells["fid"].Value);
				this.filterCategory = Convert.ToInt16(row.Cells["filter_category"].Value);
				this.exportCategory = Convert.ToBoolean(row.Cells["export_category"].Value);
				this.prioEnabled = Convert.ToBoolean(row.Cells["prio_enabled"].Value);

				// A value of 1 picks the first text and any other value picks the second; the
				// category works the same way.
				string filterType = this.filterType == 1 ? MSG.Get(1250) : MSG.Get(1251);
				string filterCategory = this.filterCategory == 1 ? MSG.Get(1248) : MSG.Get(1249);

				FilterTypeSettingLabel.Text = string.Format("{0}", filterType); //"Filtertyp"
				FilterCategorySettingLabel.Text = string.Format("{0}", filterCategory); //"Filterkategorie"
				ExportCategorySettingLabel.Text = this.exportCategory ? MSG.Get(1267) : MSG.Get(778);
				PrioritizationSettingLabel.Text = this.prioEnabled ? MSG.Get(1267) : MSG.Get(778);

				// Only the file name is replaced; the folder is kept. For example, "D:\x\old.txt"
				// becomes "D:\x\" plus the new name.
				if (!string.IsNullOrWhiteSpace(this.Txt_File.Text))
				{
					this.Txt_File.Text = Path.Combine(Path.GetDirectoryName(this.Txt_File.Text), this.GetTradeFilterFileName());
				}
			}

			// The version list is reloaded from CB_Flt.Value even when no row is selected.
			VersionComboBox.DataSource = MainApp.DataModule.Functions.TradeFilter.GetTradeFilterVersions(Convert.ToInt32(this.CB_Flt.Value));
			// VersionComboBox_InitializeLayout sorts by ID descending, so visible row 0 is the
			// highest version ID. The combo is only enabled when there is a choice between two or
			// more versions.
			VersionComboBox.SelectedRow = this.VersionComboBox.Rows.GetRowAtVisibleIndex(0);
			VersionComboBox.Enabled = this.VersionComboBox.Rows.Count > 1;
			SelectedTradeFilterVersion = Convert.ToInt16(VersionComboBox.Value);
        }

		/// <summary>
		/// Writes one fixed-width line per row in table order. modNr restarts at 1 whenever
		/// genartnr or kkz differs from the previous row. Rows with kkz "C" write nothing but still
		/// update the last values. Example: (100,A), (100,A), (100,B) gives modNr 1, 2, then 1.
		/// </summary>
		private void Export_CD(ref DataSet ds, ref TextWriter file)
		{
			#region Export CD

			short modNr = 1;

			int lastgenart = 0;
			string lastkkz = "";
			string noid = "";

			foreach (DataRow row in ds.Tables[0].Rows)
			{
				if (lastgenart != (int) row["genartnr"] || lastkkz != (string) row["kkz"])
				{
					modNr = 1;
				}

				lastgenart = (int) row["genartnr"];
				lastkkz = (string) row["kkz"];

				if ((string) row["kkz"] != "C")
				{
					short lid_genart = Convert.ToInt16(row["lid_genart"]);

					// A null number gives five spaces, because the empty noid is padded. Otherwise
					// the client ID for that LID is zero-padded to five characters.
					string tecDocID_genart = row["genartnr"] == DBNull.Value
					                         	? noid.PadLeft(5, ' ')
					                         	: MainApp.DataModule.Functions.Katalog.GetTecDocClientID(lid_genart).PadLeft(5, '0');

					short lid_einsp = Convert.ToInt16(row["lid_einsp"]);

					string tecDocID_einsp = row["einspnr"] == DBNull.Value
					                        	? noid.PadLeft(5, ' ')
					                        	: MainApp.DataModule.Functions.Katalog.GetTecDocClientID(lid_einsp).PadLeft(5, '0');

					// The line is genartnr padded to 5, einspnr to 4, kkz, modNr to 4, both IDs at
					// 5, then both LIDs at 4. For example, genartnr 42, einspnr 7, kkz "A" and
					// modNr 1 start as "000420007A0001".
					file.WriteLine("{0}{1}{2}{3}{4}{5}{6}{7}"
					               , row["genartnr"].ToString().PadLeft(5, '0')
					               , row["einspnr"].ToString().PadLeft(4, '0')
					               , row["kkz"]
					               , modNr.ToString().PadLeft(4, '0')
					               , tecDocID_genart
					               , tecDocID_einsp
					               , lid_genart.ToString().PadLeft(4, '0')
					               , lid_einsp.ToString().PadLeft(4, '0')
						);
					modNr++;
				}
			}

			#endregion
		}

		/// <summary>
		/// Writes "genartnr;einspnr;modNr" lines and skips kkz "C" and "Z". modNr resets only when
		/// genartnr changes, not when kkz changes.
		/// </summary>
		private void Export_Online_AB(ref DataSet ds, ref TextWriter file)
		{
			#region Export AB

			short modNr = 1;

			int lastgenart = 0;

			foreach (DataRow row in ds.Tables[0].Rows)
			{
				if (lastgenart != (int) row["genartnr"])
				{
					modNr = 1;
				}

				lastgenart = (int) row["genartnr"];

				if ((string) row["kkz"] != "C" && (string) row["kkz"] != "Z")
				{
					file.WriteLine("{0};{1};{2}"
					               , row["genartnr"]
					               , row["einspnr"]
					               , modNr
						);
					modNr++;
				}
			}

			#endregion
		}

		/// <summary>
		/// Like Export_Online_AB, with a fourth column derived from modeid. A value of 5 maps to 3
		/// and any other value maps to itself plus 1, so 0 gives 1 and 2 gives 3.
		/// </summary>
		private void Export_Online_AB_Prio(ref DataSet ds, ref TextWriter file)
		{
			#region Export AB

			short modNr = 1;

			int lastgenart = 0;

			foreach (DataRow row in ds.Tables[0].Rows)
			{
				if (lastgenart != (int) row["genartnr"])
				{
					modNr = 1;
				}

				lastgenart = (int) row["genartnr"];

				if ((string) row["kkz"] != "C" && (string) row["kkz"] != "Z")
				{
					file.WriteLine("{0};{1};{2};{3}"
					               , row["genartnr"]
					               , row["einspnr"]
					               , modNr
					               , (short)row["modeid"] == 5 ? 3 : (short)row["modeid"] + 1
						);
					modNr++;
				}
			}

			#endregion
		}

		/// <summary>
		/// Like Export_Online_AB, but kkz "C" rows are written as well; only "Z" is skipped.
		/// </summary>
		private void Export_Online_ABC(ref DataSet ds, ref TextWriter file)
		{
			#region Export ABC

			short modNr = 1;

			int lastgenart = 0;

			foreach (DataRow row in ds.Tables[0].Rows)
			{
				if (lastgenart != (int) row["genartnr"])
				{
					modNr = 1;
				}

				lastgenart = (int) row["genartnr"];
				if ((string) row["kkz"] != "Z")
				{
					file.WriteLine("{0};{1};{2}"
					               , row["genartnr"]
					               , row["einspnr"]
					               , modNr
						);
					modNr++;
				}
			}

			#endregion
		}

		/// <summary>
		/// Same rows as Export_Online_ABC, plus the modeid column mapped as in
		/// Export_Online_AB_Prio.
		/// </summary>
		private void Export_Online_ABC_Prio(ref DataSet ds, ref TextWriter file)
		{
			#region Export ABC

			short modNr = 1;

			int lastgenart = 0;

			foreach (DataRow row in ds.Tables[0].Rows)
			{
				if (lastgenart != (int) row["genartnr"])
				{
					modNr = 1;
				}

				lastgenart = (int) row["genartnr"];
				if ((string) row["kkz"] != "Z")
				{
					file.WriteLine("{0};{1};{2};{3}"
					               , row["genartnr"]
					               , row["einspnr"]
					               , modNr
					               , (short) row["modeid"] == 5 ? 3 : (short) row["modeid"] + 1
						);
					modNr++;
				}
			}

			#endregion
		}

		/// <summary>
		/// The short type and category fields are cast to their enums, and IDs are written in
		/// TecDoc format. The caller keeps ownership of the writer and closes it afterwards.
		/// </summary>
		private void ExportTradeFilter(TextWriter textWriter)
		{
			MainApp.DataModule.Functions.CatalogData.TradeData.TradeFilterProcessing.ExportData(
				this.SelectedTradeFilterVersion
				, this.tradeFilterID
				, (LANVOLIA.V2.Datatypes.TradeFilter.Enums.EFilterType)this.filterType
                , textWriter
				, (LANVOLIA.V2.Datatypes.TradeFilter.Enums.EFilterCategories)this.filterCategory
				, this.exportCategory
				, EExportIDFormat.TecDoc
				);
		}

		/// <summary>
		/// An online name is used only when the row has an online_filter_id and the mode is
		/// "ONLINE". Filter type 1 adds "einsp_": online ID 12 gives "fltdef_einsp_12.dat", and any
		/// other type gives "fltdef_12.dat". Every other case uses BEZ plus ".txt". The method
		/// reads SelectedRow, so it expects a filter to be selected.
		/// </summary>
		private string GetTradeFilterFileName()
		{
			if (!Convert.IsDBNull(CB_Flt.SelectedRow.Cells["online_filter_id"].Value) && (string)this.OS_Mode.Value == "ONLINE")
			{
				if (this.filterType == 1)
				{
					return $"fltdef_einsp_{this.onlineFilterID}.dat";
				}

				return $"fltdef_{this.onlineFilterID}.dat";
			}

			return $"{this.CB_Flt.SelectedRow.Cells["bez"].Value}.txt";
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// The option values "CD" and "ONLINE" set here are the strings that the export switch and
		/// GetTradeFilterFileName compare against.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			this.Lab_Flt = new LANVOLIALabel();
			this.CB_Flt = new LANVOLIACombo();
			this.OS_Mode = new LANVOLIAOptionSet();
			this.Lab_File = new LANVOLIALabel();
			this.Txt_File = new LANVOLIATextEditor();
			this.But_File = new LANVOLIAButton();
			this.But_Export = new LANVOLIAButton();
			this.FBD_Exp = new FolderBrowserDialog();
			this.VersionLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
			this.VersionComboBox = new LANVOLIA.Client.V2.MyControls.MyComboBox();
			this.FilterSettingsGroupBox = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
			this.PrioritizationSettingLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
			this.PrioritizationLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
			this.ExportCategorySettingLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
			this.ExportCategoryLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
			this.FilterTypeLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
			this.FilterCategoryLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
			this.FilterCategorySettingLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
			this.FilterTypeSettingLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
			this.ExportOptionsLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
			((System.ComponentModel.ISupportInitialize)(this.CB_Flt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OS_Mode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_File)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VersionComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FilterSettingsGroupBox)).BeginInit();
			this.FilterSettingsGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// Lab_Flt
			// 
			appearance1.TextVAlignAsString = "Middle";
			this.Lab_Flt.Appearance = appearance1;
			this.Lab_Flt.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_Flt.Location = new System.Drawing.Point(12, 12);
			this.Lab_Flt.Name = "Lab_Flt";
			this.Lab_Flt.Size = new System.Drawing.Size(100, 25);
			this.Lab_Flt.TabIndex = 0;
			this.Lab_Flt.Text = "Lab_Flt";
			// 
			// CB_Flt
			// 
			this.CB_Flt.AutoSize = false;
			this.CB_Flt.Cursor = System.Windows.Forms.Cursors.Default;
			this.CB_Flt.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CB_Flt.Location = new System.Drawing.Point(118, 12);
			this.CB_Flt.Name = "CB_Flt";
			this.CB_Flt.Size = new System.Drawing.Size(264, 25);
			this.CB_Flt.TabIndex = 1;
			this.CB_Flt.ValueChanged += new System.EventHandler(this.CB_Flt_ValueChanged);
			// 
			// OS_Mode
			// 
			appearance2.FontData.Name = "Microsoft YaHei";
			appearance2.FontData.SizeInPoints = 9F;
			this.OS_Mode.Appearance = appearance2;
			this.OS_Mode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
			this.OS_Mode.ItemOrigin = new System.Drawing.Point(5, 1);
			valueListItem1.DataValue = "CD";
			valueListItem1.DisplayText = "Lab_CD";
			valueListItem2.DataValue = "ONLINE";
			valueListItem2.DisplayText = "Lab_Online";
			this.OS_Mode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
			this.OS_Mode.ItemSpacingVertical = 5;
			this.OS_Mode.Location = new System.Drawing.Point(12, 266);
			this.OS_Mode.Name = "OS_Mode";
			this.OS_Mode.Size = new System.Drawing.Size(370, 52);
			this.OS_Mode.TabIndex = 2;
			this.OS_Mode.ValueChanged += new System.EventHandler(this.OS_Mode_ValueChanged);
			// 
			// Lab_File
			// 
			this.Lab_File.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			appearance3.TextVAlignAsString = "Middle";
			this.Lab_File.Appearance = appearance3;
			this.Lab_File.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_File.Location = new System.Drawing.Point(12, 324);
			this.Lab_File.Name = "Lab_File";
			this.Lab_File.Size = new System.Drawing.Size(100, 25);
			this.Lab_File.TabIndex = 3;
			this.Lab_File.Text = "Lab_File";
			// 
			// Txt_File
			// 
			this.Txt_File.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.Txt_File.AutoSize = false;
			this.Txt_File.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Txt_File.Location = new System.Drawing.Point(118, 324);
			this.Txt_File.Name = "Txt_File";
			this.Txt_File.ReadOnly = true;
			this.Txt_File.RegExp = null;
			this.Txt_File.Size = new System.Drawing.Size(233, 25);
			this.Txt_File.TabIndex = 4;
			// 
			// But_File
			// 
			this.But_File.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance23.Image = global::LANVOLIA.Program.Properties.Resources.SearchZoomButton;
			appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.But_File.Appearance = appearance23;
			this.But_File.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.But_File.Location = new System.Drawing.Point(357, 324);
			this.But_File.Name = "But_File";
			this.But_File.Size = new System.Drawing.Size(25, 25);
			this.But_File.TabIndex = 5;
			this.But_File.Click += new System.EventHandler(this.But_File_Click);
			// 
			// But_Export
			// 
			this.But_Export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.But_Export.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.But_Export.Location = new System.Drawing.Point(297, 355);
			this.But_Export.Name = "But_Export";
			this.But_Export.Size = new System.Drawing.Size(85, 25);
			this.But_Export.TabIndex = 6;
			this.But_Export.Text = "But_Export";
			this.But_Export.Click += new System.EventHandler(this.But_Export_Click);
			// 
			// VersionLabel
			// 
			this.VersionLabel.Location = new System.Drawing.Point(12, 43);
			this.VersionLabel.Name = "VersionLabel";
			this.VersionLabel.Size = new System.Drawing.Size(100, 25);
			this.VersionLabel.TabIndex = 7;
			this.VersionLabel.Text = "VersionLabel";
			this.VersionLabel.TextID = 583;
			// 
			// VersionComboBox
			// 
			this.VersionComboBox.AutoSize = false;
			appearance24.BackColor = System.Drawing.SystemColors.Window;
			appearance24.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.VersionComboBox.DisplayLayout.Appearance = appearance24;
			ultraGridBand1.ColHeadersVisible = false;
			this.VersionComboBox.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.VersionComboBox.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.VersionComboBox.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance25.BorderColor = System.Drawing.SystemColors.Window;
			this.VersionComboBox.DisplayLayout.GroupByBox.Appearance = appearance25;
			appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
			this.VersionComboBox.DisplayLayout.GroupByBox.BandLabelAppearance = appearance26;
			this.VersionComboBox.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance27.BackColor2 = System.Drawing.SystemColors.Control;
			appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
			this.VersionComboBox.DisplayLayout.GroupByBox.PromptAppearance = appearance27;
			this.VersionComboBox.DisplayLayout.MaxColScrollRegions = 1;
			this.VersionComboBox.DisplayLayout.MaxRowScrollRegions = 1;
			appearance28.BackColor = System.Drawing.SystemColors.Window;
			appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
			this.VersionComboBox.DisplayLayout.Override.ActiveCellAppearance = appearance28;
			appearance29.BackColor = System.Drawing.SystemColors.Highlight;
			appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.VersionComboBox.DisplayLayout.Override.ActiveRowAppearance = appearance29;
			this.VersionComboBox.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.VersionComboBox.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance30.BackColor = System.Drawing.SystemColors.Window;
			this.VersionComboBox.DisplayLayout.Override.CardAreaAppearance = appearance30;
			appearance31.BorderColor = System.Drawing.Color.Silver;
			appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.VersionComboBox.DisplayLayout.Override.CellAppearance = appearance31;
			this.VersionComboBox.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.VersionComboBox.DisplayLayout.Override.CellPadding = 0;
			appearance32.BackColor = System.Drawing.SystemColors.Control;
			appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance32.BorderColor = System.Drawing.SystemColors.Window;
			this.VersionComboBox.DisplayLayout.Override.GroupByRowAppearance = appearance32;
			appearance33.TextHAlignAsString = "Left";
			this.VersionComboBox.DisplayLayout.Override.HeaderAppearance = appearance33;
			this.VersionComboBox.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.VersionComboBox.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance34.BackColor = System.Drawing.SystemColors.Window;
			appearance34.BorderColor = System.Drawing.Color.Silver;
			this.VersionComboBox.DisplayLayout.Override.RowAppearance = appearance34;
			this.VersionComboBox.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
			this.VersionComboBox.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
			this.VersionComboBox.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.VersionComboBox.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.VersionComboBox.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.VersionComboBox.Location = new System.Drawing.Point(118, 43);
			this.VersionComboBox.MaxBandDepth = 1;
			this.VersionComboBox.Name = "VersionComboBox";
			this.VersionComboBox.Size = new System.Drawing.Size(264, 25);
			this.VersionComboBox.TabIndex = 8;
			this.VersionComboBox.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.VersionComboBox_InitializeLayout);
			this.VersionComboBox.ValueChanged += new System.EventHandler(this.VersionComboBox_ValueChanged);
			// 
			// FilterSettingsGroupBox
			// 
			this.FilterSettingsGroupBox.Controls.Add(this.PrioritizationSettingLabel);
			this.FilterSettingsGroupBox.Controls.Add(this.PrioritizationLabel);
			this.FilterSettingsGroupBox.Controls.Add(this.ExportCategorySettingLabel);
			this.FilterSettingsGroupBox.Controls.Add(this.ExportCategoryLabel);
			this.FilterSettingsGroupBox.Controls.Add(this.FilterTypeLabel);
			this.FilterSettingsGroupBox.Controls.Add(this.FilterCategoryLabel);
			this.FilterSettingsGroupBox.Controls.Add(this.FilterCategorySettingLabel);
			this.FilterSettingsGroupBox.Controls.Add(this.FilterTypeSettingLabel);
			this.FilterSettingsGroupBox.Location = new System.Drawing.Point(12, 74);
			this.FilterSettingsGroupBox.Name = "FilterSettingsGroupBox";
			this.FilterSettingsGroupBox.Size = new System.Drawing.Size(370, 155);
			this.FilterSettingsGroupBox.TabIndex = 9;
			this.FilterSettingsGroupBox.Text = "FilterSettingsGroupBox";
			this.FilterSettingsGroupBox.TextID = 1266;
			// 
			// PrioritizationSettingLabel
			// 
			this.PrioritizationSettingLabel.Location = new System.Drawing.Point(162, 114);
			this.PrioritizationSettingLabel.Name = "PrioritizationSettingLabel";
			this.PrioritizationSettingLabel.Size = new System.Drawing.Size(202, 25);
			this.PrioritizationSettingLabel.TabIndex = 7;
			this.PrioritizationSettingLabel.Text = "PrioritizationSettingLabel";
			// 
			// PrioritizationLabel
			// 
			this.PrioritizationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PrioritizationLabel.Location = new System.Drawing.Point(6, 112);
			this.PrioritizationLabel.Name = "PrioritizationLabel";
			this.PrioritizationLabel.Size = new System.Drawing.Size(150, 25);
			this.PrioritizationLabel.TabIndex = 6;
			this.PrioritizationLabel.Text = "PrioritizationLabel";
			// 
			// ExportCategorySettingLabel
			// 
			this.ExportCategorySettingLabel.Location = new System.Drawing.Point(162, 81);
			this.ExportCategorySettingLabel.Name = "ExportCategorySettingLabel";
			this.ExportCategorySettingLabel.Size = new System.Drawing.Size(202, 25);
			this.ExportCategorySettingLabel.TabIndex = 5;
			this.ExportCategorySettingLabel.Text = "ExportCategorySettingLabel";
			// 
			// ExportCategoryLabel
			// 
			this.ExportCategoryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ExportCategoryLabel.Location = new System.Drawing.Point(6, 81);
			this.ExportCategoryLabel.Name = "ExportCategoryLabel";
			this.ExportCategoryLabel.Size = new System.Drawing.Size(150, 25);
			this.ExportCategoryLabel.TabIndex = 4;
			this.ExportCategoryLabel.Text = "ExportCategoryLabel";
			// 
			// FilterTypeLabel
			// 
			this.FilterTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FilterTypeLabel.Location = new System.Drawing.Point(6, 19);
			this.FilterTypeLabel.Name = "FilterTypeLabel";
			this.FilterTypeLabel.Size = new System.Drawing.Size(150, 25);
			this.FilterTypeLabel.TabIndex = 3;
			this.FilterTypeLabel.Text = "FilterTypeLabel";
			// 
			// FilterCategoryLabel
			// 
			this.FilterCategoryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FilterCategoryLabel.Location = new System.Drawing.Point(6, 50);
			this.FilterCategoryLabel.Name = "FilterCategoryLabel";
			this.FilterCategoryLabel.Size = new System.Drawing.Size(150, 25);
			this.FilterCategoryLabel.TabIndex = 2;
			this.FilterCategoryLabel.Text = "FilterCategoryLabel";
			// 
			// FilterCategorySettingLabel
			// 
			this.FilterCategorySettingLabel.Location = new System.Drawing.Point(162, 50);
			this.FilterCategorySettingLabel.Name = "FilterCategorySettingLabel";
			this.FilterCategorySettingLabel.Size = new System.Drawing.Size(202, 25);
			this.FilterCategorySettingLabel.TabIndex = 1;
			this.FilterCategorySettingLabel.Text = "FilterCategorySettingLabel";
			// 
			// FilterTypeSettingLabel
			// 
			this.FilterTypeSettingLabel.Location = new System.Drawing.Point(162, 19);
			this.FilterTypeSettingLabel.Name = "FilterTypeSettingLabel";
			this.FilterTypeSettingLabel.Size = new System.Drawing.Size(202, 25);
			this.FilterTypeSettingLabel.TabIndex = 0;
			this.FilterTypeSettingLabel.Text = "FilterTypeSettingLabel";
			// 
			// ExportOptionsLabel
			// 
			this.ExportOptionsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ExportOptionsLabel.Location = new System.Drawing.Point(12, 235);
			this.ExportOptionsLabel.Name = "ExportOptionsLabel";
			this.ExportOptionsLabel.Size = new System.Drawing.Size(370, 25);
			this.ExportOptionsLabel.TabIndex = 10;
			this.ExportOptionsLabel.Text = "ExportOptionsLabel";
			// 
			// DlgHandFltExp
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(394, 392);
			this.Controls.Add(this.ExportOptionsLabel);
			this.Controls.Add(this.FilterSettingsGroupBox);
			this.Controls.Add(this.VersionComboBox);
			this.Controls.Add(this.VersionLabel);
			this.Controls.Add(this.But_Export);
			this.Controls.Add(this.But_File);
			this.Controls.Add(this.Txt_File);
			this.Controls.Add(this.Lab_File);
			this.Controls.Add(this.OS_Mode);
			this.Controls.Add(this.CB_Flt);
			this.Controls.Add(this.Lab_Flt);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgHandFltExp";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "DlgHandFltExp";
			((System.ComponentModel.ISupportInitialize)(this.CB_Flt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OS_Mode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_File)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VersionComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FilterSettingsGroupBox)).EndInit();
			this.FilterSettingsGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Switching mode can change the file name, for example from BEZ.txt to fltdef_12.dat,
		/// while keeping the folder.
		/// </summary>
		private void OS_Mode_ValueChanged(object sender, EventArgs e)
		{
			if (!string.IsNullOrWhiteSpace(this.Txt_File.Text))
			{
				this.Txt_File.Text = Path.Combine(Path.GetDirectoryName(this.Txt_File.Text), this.GetTradeFilterFileName());
			}
		}

		private void VersionComboBox_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Sorting by ID in descending order puts the highest version first, which
			// CB_Flt_ValueChanged relies on when it selects visible row 0.
			e.Layout.Bands[0].Columns["ID"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
			e.Layout.Bands[0].Columns["DisplayText"].Hidden = false;
		}

		private void VersionComboBox_ValueChanged(object sender, EventArgs e)
		{
			// A null value returns early, so the previous version stays selected.
			if (this.VersionComboBox.Value == null)
			{
				return;
			}

			MyCursor.SetWaitCursor();
			this.SelectedTradeFilterVersion = Convert.ToInt16(this.VersionComboBox.Value);
			MyCursor.SetDefaultCursor();

			// The dropdown is closed once a version has been taken over.
			if (this.VersionComboBox.IsDroppedDown)
			{
				this.VersionComboBox.ToggleDropdown();
			}
		}
	}
}
