/*
 * Exports the customer file for one catalog as semicolon-separated text. When the dialog is
 * created, the combo is filled with the distinct catalogs that traders refer to. The folder button
 * fills the path box. On save, the entries for the chosen catalog are fetched and one line per
 * entry is written to a file in the chosen folder. The outcome is then reported to the user.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using MILATIA.Enums;
using MILATIA.Security;
using MILATIA.Windows.Forms;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.V2.Datatypes;
using LANVOLIA.V2.Datatypes.Intern;
using LANVOLIA.V2.Datatypes.Interfaces;
using LANVOLIA.V2.Datatypes.Response;
using LANVOLIA.Client.V2.MyControls;

namespace LANVOLIA.Client.V2.Dialogs.KndVerw
{
	public class DlgKndVerwCustomerFile : MyForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private LANVOLIA.Client.V2.MyControls.MyComboBox Drop_KID;
		private LANVOLIA.Client.V2.MyControls.MyLabel Lab_File;
		private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_File;
		private LANVOLIA.Client.V2.MyControls.MyButton But_File;
		private LANVOLIA.Client.V2.MyControls.MyButton But_Save;
		private System.Windows.Forms.FolderBrowserDialog FBD_File;

		/// <summary>
		///	Constructor
		/// </summary>
		public DlgKndVerwCustomerFile() 
		{
			InitializeComponent();
		}

		#region OnCreateControl - Initialisierungen
		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			// Without a DataModule the combo stays unbound.
			if(DataModule == null) return;

			List<Catalog> KIDs = new List<Catalog>();
			// Several traders can share a catalog, so a catalog already in the list is skipped and
			// each appears once.
			foreach(Trader Trader in DataModule.Functions.Kundenverwaltung.Trader.Traders.Values)
			{
				if(!KIDs.Contains(DataModule.Functions.Katalog.KIDs[Trader.CatalogID])) KIDs.Add(DataModule.Functions.Katalog.KIDs[Trader.CatalogID]);
			}

			Drop_KID.DisplayMember	= "bez";
			Drop_KID.ValueMember	= "id";
			Drop_KID.DataSource		= KIDs;
			// Preselects the catalog that is current in the settings.
			Drop_KID.Value			= DataModule.Settings.CurrentKID.ID;

			// With no catalogs, both the combo and the folder button are disabled.
			Drop_KID.Enabled = Drop_KID.Rows.VisibleRowCount > 0;
			But_File.Enabled = Drop_KID.Enabled;
		}
		#endregion

		#region [Control] - Events
		private void But_File_Click(object sender, System.EventArgs e)
		{
			// Opens the folder browser at the typed folder, but only if that folder still exists.
			if(Txt_File.Text.Length > 1 && Directory.Exists(Txt_File.Text)) FBD_File.SelectedPath = Txt_File.Text;

			if(FBD_File.ShowDialog(this) == DialogResult.OK) Txt_File.Text = FBD_File.SelectedPath;
		}

		private void But_Save_Click(object sender, System.EventArgs e)
		{
			MyCursor.SetWaitCursor();
			TextWriter Writer = null;

			IResult Result;
			try
			{
				// The combo's value is the catalog id and is cast to short for the request.
				Result = DataModule.Functions.Kundenverwaltung.Customer.GetCustomerFile((short)Drop_KID.Value);


				if(Result.Code == EError.None)
				{
					// The selected catalog's DateDVD is written as the last field of every line.
					DateTime DateDVD = ((Catalog)Drop_KID.SelectedRow.ListObject).DateDVD;

					// This check runs inside the try, so returning here still runs the finally
					// block; no file has been opened yet.
					if(Txt_File.Text.Length < 1 || !Directory.Exists(Txt_File.Text))
					{	//"Es wurde kein zul„ssiger Pfad angegeben."
						ManagedMessageBox.Show(_lManager, this, 727, 596, MessageBoxButtons.OK, MessageBoxIcon.Error);
						MyCursor.SetDefaultCursor();
						return;
					}
					string FileName;
					// A path ending in a backslash gets the name appended directly; otherwise one
					// is inserted, e.g. D:\Export becomes D:\Export\<combo text>_kndnr.txt.
					if(Txt_File.Text.Length < 1 || Txt_File.Text[Txt_File.Text.Length - 1] == '\\') FileName = string.Format("{0}{1}_kndnr.txt", Txt_File.Text, Drop_KID.Text);
					else FileName = string.Format(@"{0}\{1}_kndnr.txt", Txt_File.Text, Drop_KID.Text);

					// Any existing file is overwritten, using the current culture's ANSI code
					// page.
					Writer	= new StreamWriter(FileName, false, Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.ANSICodePage));

					foreach(CustomerFileEntry Item in ((Result<List<CustomerFileEntry>>)Result).Value)
					{
						// Trader padded to three digits is joined to CustomerNo with no separator,
						// e.g. trader 5 and customer 1234 give "0051234". The fifth field is left
						// empty, ModulesHenry is padded to seven digits, and the date is written
						// as two-digit year, day, month.
						Writer.WriteLine("{0}{1};{2};{3};;{4};{5:yyddMM}", Item.Trader.ToString().PadLeft(3, '0'), Item.CustomerNo, Item.Password, Item.ModulesOffline, Item.ModulesHenry.ToString().PadLeft(7, '0'), DateDVD);
					}
				}
			}
			catch (Exception e_)
			{
				// The exception becomes an Unknown_Error result, so the same reporting below
				// handles it.
				Result = new Result<object>() { Code = EError.Unknown_Error, ErrorMessage = String.Format("Function:\n{0}\n\nException-Message:\n{1}\n\nException-StrackTrace:\n{2}", System.Reflection.MethodBase.GetCurrentMethod().Name, e_.Message, e_.StackTrace) };

				if(e_.InnerException != null) Result.ErrorMessage += String.Format("\n\nInner-Exception-Message:\n{0}\n\nInner-Exception-StrackTrace:\n{1}", e_.InnerException.Message, e_.InnerException.StackTrace);

			}
			finally
			{
				// Closes the file on success and on failure alike.
				if(Writer != null) Writer.Close();
			}


			if(Result.Code == EError.None)
			{
				ManagedMessageBox.Show(_lManager, this, 683, 597, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else ErrorMessages.ShowError(_lManager, this, Result, DataModule.Arguments.ShowErrMsg, 595);


			MyCursor.SetDefaultCursor();
		}

		private void Drop_KID_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Keeps the bez column visible and sorted ascending in the dropdown.
			e.Layout.Bands[0].Columns["bez"].Hidden = false;
			e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.Ascending;
		}
		#endregion

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Vom Windows Form Designer generierter Code
		/// <summary>
		/// Designer Support - ñndern Sie nicht die Inhalte der folgenden Methode
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance Appearance_But_File = new Infragistics.Win.Appearance();
			this.Drop_KID = new LANVOLIA.Client.V2.MyControls.MyComboBox();
			this.Lab_File = new LANVOLIA.Client.V2.MyControls.MyLabel();
			this.Txt_File = new LANVOLIA.Client.V2.MyControls.MyTextBox();
			this.But_File = new LANVOLIA.Client.V2.MyControls.MyButton();
			this.But_Save = new LANVOLIA.Client.V2.MyControls.MyButton();
			this.FBD_File = new System.Windows.Forms.FolderBrowserDialog();
			((System.ComponentModel.ISupportInitialize)(this.Drop_KID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_File)).BeginInit();
			this.SuspendLayout();
			// 
			// Drop_KID
			// 
			this.Drop_KID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Drop_KID.AutoSize = false;
			this.Drop_KID.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridBand1.ColHeadersVisible = false;
			this.Drop_KID.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.Drop_KID.DisplayLayout.MaxColScrollRegions = 1;
			this.Drop_KID.DisplayLayout.MaxRowScrollRegions = 1;
			this.Drop_KID.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.Drop_KID.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.Drop_KID.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.Drop_KID.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.Drop_KID.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			this.Drop_KID.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.Drop_KID.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.Drop_KID.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.Drop_KID.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			this.Drop_KID.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.Drop_KID.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			this.Drop_KID.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
			this.Drop_KID.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.SiblingRowsOnly;
			this.Drop_KID.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.Drop_KID.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			this.Drop_KID.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.Drop_KID.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.Drop_KID.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.Drop_KID.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.Drop_KID.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.Drop_KID.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.Drop_KID.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.Drop_KID.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.Drop_KID.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Drop_KID.Location = new System.Drawing.Point(12, 12);
			this.Drop_KID.MaxBandDepth = 1;
			this.Drop_KID.Name = "Drop_KID";
			this.Drop_KID.Size = new System.Drawing.Size(383, 25);
			this.Drop_KID.TabIndex = 5;
			this.Drop_KID.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_KID_InitializeLayout);
			// 
			// Lab_File
			// 
			this.Lab_File.Location = new System.Drawing.Point(12, 44);
			this.Lab_File.Name = "Lab_File";
			this.Lab_File.Size = new System.Drawing.Size(44, 25);
			this.Lab_File.TabIndex = 6;
			this.Lab_File.Text = "Lab_File";
			this.Lab_File.TextID = 550;
			// 
			// Txt_File
			// 
			this.Txt_File.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Txt_File.AutoSize = false;
			this.Txt_File.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Txt_File.Location = new System.Drawing.Point(62, 44);
			this.Txt_File.Name = "Txt_File";
			this.Txt_File.RegExp = null;
			this.Txt_File.Size = new System.Drawing.Size(302, 25);
			this.Txt_File.TabIndex = 7;
			// 
			// But_File
			// 
			this.But_File.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			Appearance_But_File.Image = global::LANVOLIA.Client.V2.Properties.Resources.SearchZoomButton;
			Appearance_But_File.ImageHAlign = Infragistics.Win.HAlign.Center;
			this.But_File.Appearance = Appearance_But_File;
			this.But_File.Location = new System.Drawing.Point(370, 44);
			this.But_File.Name = "But_File";
			this.But_File.RightsFailedAction = MILATIA.Security.ERightsAction.Visible;
			this.But_File.RightsOkayAction = MILATIA.Security.ERightsAction.Enabled;
			this.But_File.Size = new System.Drawing.Size(25, 25);
			this.But_File.TabIndex = 8;
			this.But_File.TextID = -1;
			this.But_File.Click += new System.EventHandler(this.But_File_Click);
			// 
			// But_Save
			// 
			this.But_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.But_Save.Location = new System.Drawing.Point(310, 76);
			this.But_Save.Name = "But_Save";
			this.But_Save.RightsFailedAction = MILATIA.Security.ERightsAction.Visible;
			this.But_Save.RightsOkayAction = MILATIA.Security.ERightsAction.Enabled;
			this.But_Save.Size = new System.Drawing.Size(85, 25);
			this.But_Save.TabIndex = 9;
			this.But_Save.Text = "But_Save";
			this.But_Save.TextID = 580;
			this.But_Save.Click += new System.EventHandler(this.But_Save_Click);
			// 
			// DlgKndVerwCustomerFile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(407, 113);
			this.Controls.Add(this.But_Save);
			this.Controls.Add(this.But_File);
			this.Controls.Add(this.Txt_File);
			this.Controls.Add(this.Lab_File);
			this.Controls.Add(this.Drop_KID);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgKndVerwCustomerFile";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "DlgKndVerwExportKndFile";
			this.TextID = 684;
			this.Controls.SetChildIndex(this.Drop_KID, 0);
			this.Controls.SetChildIndex(this.Lab_File, 0);
			this.Controls.SetChildIndex(this.Txt_File, 0);
			this.Controls.SetChildIndex(this.But_File, 0);
			this.Controls.SetChildIndex(this.But_Save, 0);
			((System.ComponentModel.ISupportInitialize)(this.Drop_KID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_File)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
