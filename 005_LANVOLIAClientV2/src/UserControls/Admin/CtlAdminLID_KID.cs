/*
 * Edits one Catalog record: a description, an optional numeric project ID and a transfer flag.
 * Load keeps a clone of the record as the baseline and fills the fields, and user edits mark the
 * control dirty and enable the save button. Save validates the description and writes a clone of
 * the baseline, updated from the fields, through DataModule. On success that clone becomes the new
 * baseline and DataSaved receives a further clone. UndoChanges reloads the baseline, and the
 * Working flag keeps fills done by code from counting as edits.
 */
using System;
using System.Windows.Forms;
using MILATIA;
using MILATIA.Windows.Forms;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.V2.Datatypes.Intern;

namespace LANVOLIA.Client.V2.UserControls.Admin
{
	public class CtlAdminLID_KID : MyUserControl
	{
		#region Variablen
		/// <summary>
		/// Baseline used by Save and UndoChanges: a clone of the last loaded or saved record, or
		/// null after Reset.
		/// </summary>
		private Catalog _KIDInfo;
		private System.ComponentModel.IContainer components;
		#endregion

		#region Controls
		private MyGroupBox GB_General;
		private MyTextBox Txt_Bez;
		private MyLabel Lab_Bez;
		private MyButton But_Save;
        private MyGroupBox APOLLOGroupBox;
        private MyTextBox ProjectIDTextBox;
        private MyLabel ProjectIDLabel;
        private MyCheckBox TransferMasterDataCheckBox;
		#endregion
		
		#region Konstruktoren
		public CtlAdminLID_KID()
		{
			InitializeComponent();
		}
		#endregion

		#region Events
		public event NormGenericDelegate<Catalog> DataSaved;
		#endregion
		
		public void Load(Catalog kid)
		{
			// Set before filling the fields so that the change events they raise are ignored by
			// ValueChanged.
			Working = true;
			// Merken
			_KIDInfo = Cloner.Clone(kid);
			// Anzeigen
			Txt_Bez.Text = kid.Bez;
            // A missing project ID is shown as empty text, matching Save, which turns blank text
            // back into null.
            ProjectIDTextBox.Text = kid.APOLLOProjectID.HasValue ? Convert.ToString(kid.APOLLOProjectID) : String.Empty;
            TransferMasterDataCheckBox.Checked = kid.APOLLOTransferMasterData;
			// Buttons freischalten
			_MustSave = But_Save.Enabled = false;
			// Position bestimmen
			if(kid.ID == -1)
				Txt_Bez.Focus();
			Working = false;
		}

		public void Reset()
		{
			Working = true;
			_KIDInfo = null;
			Txt_Bez.Text = "";
            ProjectIDTextBox.Text = String.Empty;
			TransferMasterDataCheckBox.Checked = false;
			// Buttons freischalten
			_MustSave = But_Save.Enabled = false;
			Working = false;
		}

		#region Event-Handler

		private void ValueChanged(object sender, System.EventArgs e)
		{
			// Ignores changes made while Load or Reset fills the fields.
			if(Working)
				return;
			_MustSave = But_Save.Enabled = true;
		}
		
		private void But_Save_Click(object sender, System.EventArgs e)
		{
			Save(false);
		}

		#endregion

		#region CheckSave

		/// <summary>
		/// Returns NONE if nothing changed or the save succeeded, Check if the description is
		/// empty, and Save if the data module rejects the record. A call with fromCheckSave true
		/// skips the rejection message.
		/// </summary>
		public override MyUserControl.ESaveError Save(bool fromCheckSave)
		{
			// Gab es überhaupt eine Änderung?
			if(!_MustSave)
				return MyUserControl.ESaveError.NONE;

			MyUserControl.ESaveError retValue =	MyUserControl.ESaveError.Check;

            // The trimmed text is written back, so a description of only spaces counts as empty.
            Txt_Bez.Text = Txt_Bez.Text.Trim();
			if(Txt_Bez.Text.Length < 1)
				ManagedMessageBox.Show(_lManager, 
					this,
					(int)LANVOLIACore.muErrors.DS_ERR_CATALOG_DESCRIPTION_NOVALUE,
					(int)LANVOLIACore.muMessages.MUMSG_ADMIN_SAVE_ERROR,
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			else
			{
				MyCursor.SetWaitCursor();
				// Kopie anlegen
				Catalog newKID = Cloner.Clone(_KIDInfo);
				// Set before the write so that a rejected save reports Save.
				retValue = MyUserControl.ESaveError.Save;
				newKID.Bez = Txt_Bez.Text;
                // MaxLength is 4, so a digit entry tops out at 9999, inside Int16's range of
                // 32767.
                newKID.APOLLOProjectID = !String.IsNullOrWhiteSpace(ProjectIDTextBox.Text) ? Convert.ToInt16(ProjectIDTextBox.Text) : (Int16?)null;
                newKID.APOLLOTransferMasterData = TransferMasterDataCheckBox.Checked;
				// KID speichern
				if(DataModule.Functions.Katalog.SaveKID(newKID))
				{
					// Merken
					_KIDInfo = newKID;
					// Replacing the baseline makes a later UndoChanges return to the saved state.
					retValue = MyUserControl.ESaveError.NONE;
					_MustSave = But_Save.Enabled = false;

					// Event aufrufen
					if(DataSaved != null)
						DataSaved(Cloner.Clone(newKID));
				}
				else 
					if(!fromCheckSave)
						ManagedMessageBox.Show(_lManager, 
							this,
							(int)LANVOLIACore.muErrors.DS_ERR_CATALOG_DESCRIPTION_ALREADY_EXIST,
							(int)LANVOLIACore.muMessages.MUMSG_ADMIN_SAVE_ERROR,
							MessageBoxButtons.OK, 
							MessageBoxIcon.Error);
				MyCursor.SetDefaultCursor();
			}
			return retValue;
		}

		protected override void UndoChanges()
		{
			// Refills the fields from the baseline and clears the dirty flag and the save button.
			Load(_KIDInfo);
		}
		#endregion

		#region Methoden
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			this.GB_General = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
			this.Txt_Bez = new LANVOLIA.Client.V2.MyControls.MyTextBox();
			this.Lab_Bez = new LANVOLIA.Client.V2.MyControls.MyLabel();
			this.But_Save = new LANVOLIA.Client.V2.MyControls.MyButton();
			this.APOLLOGroupBox = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
			this.TransferMasterDataCheckBox = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
			this.ProjectIDTextBox = new LANVOLIA.Client.V2.MyControls.MyTextBox();
			this.ProjectIDLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
			((System.ComponentModel.ISupportInitialize)(this.GB_General)).BeginInit();
			this.GB_General.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.APOLLOGroupBox)).BeginInit();
			this.APOLLOGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TransferMasterDataCheckBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ProjectIDTextBox)).BeginInit();
			this.SuspendLayout();
			// 
			// GB_General
			// 
			this.GB_General.Controls.Add(this.Txt_Bez);
			this.GB_General.Controls.Add(this.Lab_Bez);
			this.GB_General.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GB_General.Location = new System.Drawing.Point(3, 3);
			this.GB_General.Name = "GB_General";
			this.GB_General.Size = new System.Drawing.Size(268, 58);
			this.GB_General.TabIndex = 1;
			this.GB_General.Text = "GB_General";
			this.GB_General.TextID = ((short)(590));
			// 
			// Txt_Bez
			// 
			this.Txt_Bez.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Txt_Bez.AutoSize = false;
			this.Txt_Bez.Location = new System.Drawing.Point(112, 23);
			this.Txt_Bez.MaxLength = 60;
			this.Txt_Bez.Name = "Txt_Bez";
			this.Txt_Bez.RegExp = null;
			this.Txt_Bez.Size = new System.Drawing.Size(150, 25);
			this.Txt_Bez.TabIndex = 1;
			this.Txt_Bez.ValueChanged += new System.EventHandler(this.ValueChanged);
			// 
			// Lab_Bez
			// 
			appearance11.TextVAlignAsString = "Middle";
			this.Lab_Bez.Appearance = appearance11;
			this.Lab_Bez.Location = new System.Drawing.Point(6, 23);
			this.Lab_Bez.Name = "Lab_Bez";
			this.Lab_Bez.Size = new System.Drawing.Size(100, 25);
			this.Lab_Bez.TabIndex = 0;
			this.Lab_Bez.Text = "Lab_Bez";
			this.Lab_Bez.TextID = ((short)(574));
			// 
			// But_Save
			// 
			this.But_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.But_Save.Enabled = false;
			this.But_Save.Location = new System.Drawing.Point(192, 164);
			this.But_Save.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.But_Save.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.But_Save.Name = "But_Save";
			this.But_Save.Size = new System.Drawing.Size(85, 25);
			this.But_Save.TabIndex = 2;
			this.But_Save.Text = "But_Save";
			this.But_Save.TextID = ((short)(580));
			this.But_Save.Click += new System.EventHandler(this.But_Save_Click);
			// 
			// APOLLOGroupBox
			// 
			this.APOLLOGroupBox.Controls.Add(this.TransferMasterDataCheckBox);
			this.APOLLOGroupBox.Controls.Add(this.ProjectIDTextBox);
			this.APOLLOGroupBox.Controls.Add(this.ProjectIDLabel);
			this.APOLLOGroupBox.Location = new System.Drawing.Point(3, 67);
			this.APOLLOGroupBox.Name = "APOLLOGroupBox";
			this.APOLLOGroupBox.Size = new System.Drawing.Size(268, 90);
			this.APOLLOGroupBox.TabIndex = 3;
			this.APOLLOGroupBox.Text = "APOLLOGroupBox";
			this.APOLLOGroupBox.TextID = ((short)(1307));
			// 
			// TransferMasterDataCheckBox
			// 
			this.TransferMasterDataCheckBox.Location = new System.Drawing.Point(6, 53);
			this.TransferMasterDataCheckBox.Name = "TransferMasterDataCheckBox";
			this.TransferMasterDataCheckBox.ReadOnly = false;
			this.TransferMasterDataCheckBox.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.TransferMasterDataCheckBox.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.TransferMasterDataCheckBox.Size = new System.Drawing.Size(256, 25);
			this.TransferMasterDataCheckBox.TabIndex = 2;
			this.TransferMasterDataCheckBox.Text = "TransferMasterDataCheckBox";
			this.TransferMasterDataCheckBox.TextID = ((short)(1309));
			this.TransferMasterDataCheckBox.CheckedChanged += new System.EventHandler(this.ValueChanged);
			// 
			// ProjectIDTextBox
			// 
			this.ProjectIDTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ProjectIDTextBox.AutoSize = false;
			this.ProjectIDTextBox.Location = new System.Drawing.Point(112, 22);
			this.ProjectIDTextBox.MaxLength = 4;
			this.ProjectIDTextBox.Name = "ProjectIDTextBox";
			this.ProjectIDTextBox.RegExp = "[^0-9]";
			this.ProjectIDTextBox.Size = new System.Drawing.Size(150, 25);
			this.ProjectIDTextBox.TabIndex = 1;
			this.ProjectIDTextBox.ValueChanged += new System.EventHandler(this.ValueChanged);
			// 
			// ProjectIDLabel
			// 
			this.ProjectIDLabel.Location = new System.Drawing.Point(6, 22);
			this.ProjectIDLabel.Name = "ProjectIDLabel";
			this.ProjectIDLabel.Size = new System.Drawing.Size(100, 25);
			this.ProjectIDLabel.TabIndex = 0;
			this.ProjectIDLabel.Text = "ProjectIDLabel";
			this.ProjectIDLabel.TextID = ((short)(1308));
			// 
			// CtlAdminLID_KID
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.APOLLOGroupBox);
			this.Controls.Add(this.But_Save);
			this.Controls.Add(this.GB_General);
			this.Name = "CtlAdminLID_KID";
			this.Size = new System.Drawing.Size(280, 199);
			((System.ComponentModel.ISupportInitialize)(this.GB_General)).EndInit();
			this.GB_General.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.APOLLOGroupBox)).EndInit();
			this.APOLLOGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TransferMasterDataCheckBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ProjectIDTextBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
