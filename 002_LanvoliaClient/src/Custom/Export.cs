/*
 * Runs a data export driven by DataModule.Settings.Export. Start validates the settings, then Init
 * sets field widths, picks a text encoder and sizes the progress bar, and then the Export_ steps
 * run in a fixed order, all using the same encoder. In the GUI, errors appear in a message box
 * over Owner. In console mode they go to a timestamped log that starts in the user app-data folder
 * and moves to the export folder once that folder has been checked.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MILATIA.Base.IO;
using Infragistics.Win.UltraWinProgressBar;
using LANVOLIA.DataModule;
using LANVOLIA.Datatypes;
using LANVOLIA.V2.Datatypes.MasterData.Enums;
using LANVOLIA.V2.Datatypes.MasterData.FileEncoder;
using Lanvolia.Client.Globals;

namespace Lanvolia.Client.Custom
{
	public partial class Export
	{
		#region fields

		/// <summary>
		/// In GUI mode Init casts this to Form to refresh it, so it must be a Form there.
		/// </summary>
		public IWin32Window Owner;
		public UltraProgressBar PB_Status;
		/// <summary>
		/// This is a bare file name, combined first with the app-data folder and later with the
		/// export path.
		/// </summary>
		private string ErrorFile = "experr.log";
		private System.IO.TextWriter ErrorLog;
		private DataModule DataModule;
		private string NewLine = "\r\n";
		/// <summary>
		/// These widths are set by Init from the export format, before any Export_ step runs.
		/// </summary>
		private short lengthKHerNr;
		private short lengthKHerNr155;
		private short lengthKTypNr;
		private short lengthNTypNr;
		/// <summary>
		/// This holds the Bez of the master-data version of the current LID and is read at the
		/// start of Start.
		/// </summary>
		private string VIDBez;
		#endregion

		#region
		public Export()
		{
		}


		/// <summary>
		/// Returns false only when Check_Input rejects the settings, in which case nothing is
		/// exported.
		/// </summary>
		public Boolean Start(DataModule dataModule)
		{
			IFileEncoder encoder = null;
			DataModule = dataModule;

			VIDBez = DataModule.Functions.DataCache.MasterDataVersions[DataModule.Settings.CurrentLID.VersionData].Bez;

			if (dataModule.RunConsole == true)
			{
				// The log must be open before Check_Input, because Report_Error writes to it in
				// console mode.
				ErrorLog = File.CreateText(Path.Combine(ManagedEnvironment.UserAppDataPath, ErrorFile));
			}

			if (this.Check_Input() == false)
			{
				if (dataModule.RunConsole == true)
				{
					ErrorLog.Close();
				}

				return false;
			}

			encoder = this.Init();

			Export_Basics(encoder);
			Export_DokuArt(encoder);
			Export_Land(encoder);
			Export_GenArt(encoder);
			Export_Krit(encoder);
			Export_Tree(encoder);
			Export_Her(encoder);
			this.Export_Mod(encoder);
			this.Export_KFZ(encoder);
			this.Export_NKW(encoder);
			this.Export_Bez_012(encoder);
			this.Export_Bez_030(encoder);

			if (dataModule.RunConsole == true)
			{
				ErrorLog.Close();

				// Check_Input has already reopened the log in the export folder, so an empty log
				// is removed from there.
				if (new FileInfo(DataModule.Settings.Export.ExportPath + ErrorFile).Length < 1)
				{
					File.Delete(DataModule.Settings.Export.ExportPath + ErrorFile);
				}
			}

			// GetTotalMemory(true) waits for this forced collection to finish.
			System.GC.Collect();
			System.GC.GetTotalMemory(true);

			return true;
		}

		private void Report_Error(string error)
		{
			if (DataModule.RunConsole == true)
			{
				// Each entry is one line, for example "05.03.2021 14:07:09<tab>message".
				ErrorLog.WriteLine("{0}\t{1}", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"), error);
			}
			else
			{
				MessageBox.Show(Owner, error, Client.Globals.MSG.Get(MSG_DLG.ERROR), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private Boolean Check_Input()
		{
			// If the only data selection is 2, at least one tree must also be selected.
			if (DataModule.Settings.Export.LIDs.Count < 1
				|| DataModule.Settings.Export.Sprachen.Count < 1
				|| DataModule.Settings.Export.Data.Count < 1
				|| DataModule.Settings.Export.Data.Count == 1 && DataModule.Settings.Export.Data.Contains(2) && DataModule.Settings.Export.Trees.Count < 1)
			{
				Report_Error(Client.Globals.MSG.Get(MSG_ERR.SEL_EXP_DATA));
				return false;
			}

			DataModule.Settings.Export.FileExtension = DataModule.Settings.Export.FileExtension.Trim();
			DataModule.Settings.Export.ExportPath = DataModule.Settings.Export.ExportPath.Trim();
			if (DataModule.Settings.Export.FileExtension.Length < 1)
			{
				Report_Error(Client.Globals.MSG.Get(MSG_ERR.INPUT_FILE_EXT));
				return false;
			}

			if (DataModule.Settings.Export.ExportPath.Length < 1)
			{
				Report_Error(Client.Globals.MSG.Get(MSG_ERR.INPUT_EXP_PATH));
				return false;
			}

			try
			{
				// The path gets a trailing backslash so that later plain concatenation with file
				// names forms valid paths.
				if (DataModule.Settings.Export.ExportPath[DataModule.Settings.Export.ExportPath.Length - 1] != '\\')
				{
					DataModule.Settings.Export.ExportPath += @"\";
				}

				string filepath = DataModule.Settings.Export.ExportPath + "test.lanvolia";

				// Writing and deleting a probe file tests whether the folder is writable; any
				// exception is reported as a bad export path.
				StreamWriter sw = new StreamWriter(filepath);
				sw.WriteLine("test");
				sw.Close();
				File.Delete(filepath);
			}
			catch
			{
				Report_Error(Client.Globals.MSG.Get(MSG_ERR.INPUT_EXP_PATH));
				return false;
			}

			// The log moves to the export folder, and the app-data copy is deleted if nothing was
			// written to it.
			if (DataModule.RunConsole == true)
			{
				ErrorLog.Close();

				if (new FileInfo(Path.Combine(ManagedEnvironment.UserAppDataPath, ErrorFile)).Length < 1)
				{
					File.Delete(Path.Combine(ManagedEnvironment.UserAppDataPath, ErrorFile));
				}

				ErrorLog = File.CreateText(DataModule.Settings.Export.ExportPath + ErrorFile);
			}

			return true;
		}

		private IFileEncoder Init()
		{
			IFileEncoder encoder = null;
			EDataFormat format = DataModule.Settings.Export.ExportFormat;

			// VERSATILE uses 5-character type numbers; every other format uses 9.
			if (format == EDataFormat.VERSATILE)
			{
				this.lengthKTypNr = 5;
				this.lengthNTypNr = 5;
			}
			else
			{
				this.lengthKTypNr = 9;
				this.lengthNTypNr = 9;
			}

			if (format == EDataFormat.VERSATILE || format == EDataFormat.COMFORT)
			{
				this.lengthKHerNr = 5;
				this.lengthKHerNr155 = 4;
			}
			else
			{
				// Formats other than VERSATILE and COMFORT use 6 for both manufacturer widths.
				this.lengthKHerNr = this.lengthKHerNr155 = 6;
			}

			// A CharCode with no matching case leaves the encoder null.
			switch (DataModule.Settings.Export.CharCode)
			{
				case ECharCode.ANSI:
					encoder = new AnsiEncoder(DataModule.Functions.DataCache.CurrentTecDocDataLanguages.Values);
					break;
				case ECharCode.OEM:
					encoder = new OEMEncoder(DataModule.Functions.DataCache.CurrentTecDocDataLanguages.Values);
					break;
				case ECharCode.UTF8:
				case ECharCode.UTF8WithoutBOM:
					// The byte order mark is written only for UTF8, not for UTF8WithoutBOM.
					encoder = new UTF8Encoder(DataModule.Settings.Export.CharCode == ECharCode.UTF8);
					break;
			}

			if (DataModule.RunConsole == false)
			{
				PB_Status.Value = 0;
				PB_Status.Maximum = 0;
				((Form)Owner).Refresh();
				Application.DoEvents();

				// Example with Data {1,2,4}, 2 LIDs, 3 languages and 1 tree: 2 + 6 + 3 + 2 = 13,
				// then +4 for data 4, then the final +4, giving a maximum of 21.
				if (DataModule.Settings.Export.Data.Contains(2))
				{
					if (DataModule.Settings.Export.Data.Contains(4))
					{
						PB_Status.Maximum += DataModule.Settings.Export.LIDs.Count * (DataModule.Settings.Export.Data.Count - 2);
						PB_Status.Maximum += DataModule.Settings.Export.LIDs.Count * (DataModule.Settings.Export.Data.Count - 2) * DataModule.Settings.Export.Sprachen.Count;
					}
					else
					{
						PB_Status.Maximum += DataModule.Settings.Export.LIDs.Count * (DataModule.Settings.Export.Data.Count - 1);
						PB_Status.Maximum += DataModule.Settings.Export.LIDs.Count * (DataModule.Settings.Export.Data.Count - 1) * DataModule.Settings.Export.Sprachen.Count;
					}

					PB_Status.Maximum += DataModule.Settings.Export.Sprachen.Count * DataModule.Settings.Export.Trees.Count;
					PB_Status.Maximum += DataModule.Settings.Export.Trees.Count + 1;
				}
				else
				{
					if (DataModule.Settings.Export.Data.Contains(4))
					{
						PB_Status.Maximum += DataModule.Settings.Export.LIDs.Count * (DataModule.Settings.Export.Data.Count - 1);
						PB_Status.Maximum += DataModule.Settings.Export.LIDs.Count * (DataModule.Settings.Export.Data.Count - 1) * DataModule.Settings.Export.Sprachen.Count;
					}
					else
					{
						PB_Status.Maximum += DataModule.Settings.Export.LIDs.Count * DataModule.Settings.Export.Data.Count;
						PB_Status.Maximum += DataModule.Settings.Export.LIDs.Count * DataModule.Settings.Export.Data.Count * DataModule.Settings.Export.Sprachen.Count;
					}
				}

				if (DataModule.Settings.Export.Data.Contains(4))
				{
					PB_Status.Maximum += 1;
					PB_Status.Maximum += DataModule.Settings.Export.Sprachen.Count;
				}

				PB_Status.Maximum += 1;
				PB_Status.Maximum += DataModule.Settings.Export.Sprachen.Count;
			}

			// The service version is set before Services.Export.Start is called.
			Services.Set_Version(DataModule.Settings.CurrentLID.VersionData);

			Services.Export.Start();

			return encoder;
		}
		#endregion
	}
}
