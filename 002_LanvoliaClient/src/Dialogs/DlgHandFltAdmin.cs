/*
 * Lists every filter returned by the HandFlt service in a grid and edits one at a time in the
 * Prop_Info panel. Selecting a grid row copies that row's cells into the panel and enables Delete.
 * New resets the panel for a fresh filter. Save asks the panel to store its data, reloads the grid
 * and reselects the saved row by FID. Delete asks for confirmation, removes the active row's
 * filter and reloads the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;		
using Infragistics.Win.UltraWinGrid;	
 
using Lanvolia.Client.Globals;
using Lanvolia.Client.Custom;
using Infragistics.Win;
 
namespace Lanvolia.Client.Dialogs
{
	public class DlgHandFltAdmin : LANVOLIAForm
	{
		private LANVOLIAGrid Grid_Flts;
		/// <summary>
		/// Editing panel; OnCreateControl gives it this form as Owner before any data is loaded.
		/// </summary>
		private Custom.Prop_HandFltAdmin_Flt Prop_Info;
		private LANVOLIAButton But_New;
		private LANVOLIAButton But_Delete;
		/// <summary>
		/// Public field; every handler in this class sets Enabled to false and none sets it to
		/// true.
		/// </summary>
		public LANVOLIAButton But_Save;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgHandFltAdmin()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Grid_Flts = new Lanvolia.Client.Custom.LANVOLIAGrid();
			this.Prop_Info = new Lanvolia.Client.Custom.Prop_HandFltAdmin_Flt();
			this.But_New = new Lanvolia.Client.Custom.LANVOLIAButton();
			this.But_Delete = new Lanvolia.Client.Custom.LANVOLIAButton();
			this.But_Save = new Lanvolia.Client.Custom.LANVOLIAButton();
			((System.ComponentModel.ISupportInitialize)(this.Grid_Flts)).BeginInit();
			this.SuspendLayout();
			// 
			// Grid_Flts
			// 
			this.Grid_Flts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.Grid_Flts.Cursor = System.Windows.Forms.Cursors.Default;
			this.Grid_Flts.Location = new System.Drawing.Point(8, 8);
			this.Grid_Flts.Name = "Grid_Flts";
			this.Grid_Flts.Size = new System.Drawing.Size(416, 512);
			this.Grid_Flts.TabIndex = 0;
			this.Grid_Flts.Text = "Grid_Flts";
			this.Grid_Flts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_Flts_InitializeLayout);
			this.Grid_Flts.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.Grid_Flts_AfterSelectChange);
			// 
			// Prop_Info
			// 
			this.Prop_Info.EditMode = false;
			this.Prop_Info.Enabled = false;
			this.Prop_Info.Location = new System.Drawing.Point(424, 8);
			this.Prop_Info.Name = "Prop_Info";
			this.Prop_Info.Owner = null;
			this.Prop_Info.Size = new System.Drawing.Size(376, 481);
			this.Prop_Info.TabIndex = 1;
			// 
			// But_New
			// 
			this.But_New.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
			this.But_New.Location = new System.Drawing.Point(430, 495);
			this.But_New.Name = "But_New";
			this.But_New.Size = new System.Drawing.Size(85, 25);
			this.But_New.TabIndex = 2;
			this.But_New.Text = "But_New";
			this.But_New.Click += new System.EventHandler(this.But_New_Click);
			// 
			// But_Delete
			// 
			this.But_Delete.Enabled = false;
			this.But_Delete.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
			this.But_Delete.Location = new System.Drawing.Point(521, 495);
			this.But_Delete.Name = "But_Delete";
			this.But_Delete.Size = new System.Drawing.Size(85, 25);
			this.But_Delete.TabIndex = 3;
			this.But_Delete.Text = "But_Delete";
			this.But_Delete.Click += new System.EventHandler(this.But_Delete_Click);
			// 
			// But_Save
			// 
			this.But_Save.Enabled = false;
			this.But_Save.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
			this.But_Save.Location = new System.Drawing.Point(703, 495);
			this.But_Save.Name = "But_Save";
			this.But_Save.Size = new System.Drawing.Size(85, 25);
			this.But_Save.TabIndex = 4;
			this.But_Save.Text = "But_Save";
			this.But_Save.Click += new System.EventHandler(this.But_Save_Click);
			// 
			// DlgHandFltAdmin
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 526);
			this.Controls.Add(this.But_Save);
			this.Controls.Add(this.But_Delete);
			this.Controls.Add(this.But_New);
			this.Controls.Add(this.Prop_Info);
			this.Controls.Add(this.Grid_Flts);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgHandFltAdmin";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "DlgHandFltAdmin";
			((System.ComponentModel.ISupportInitialize)(this.Grid_Flts)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region Override-Methoden

		/// <summary>
		/// Ersetzt/Initialisiert die Meldungen in der aktuellen Sprache
		/// </summary>
		protected override void Load_MSG()
		{
			// Replaces the designer placeholder texts, such as "But_New", with messages in the
			// current language.
			this.Text = MSG.Get(MSG_DLG.MANAGE);

			this.Grid_Flts.Text = MSG.Get(MSG_LAB.FILTER);
			this.But_New.Text = MSG.Get(MSG_BUT.ERSTELLEN);
			this.But_Delete.Text = MSG.Get(MSG_BUT.DELETE);
			this.But_Save.Text = MSG.Get(MSG_BUT.SAVE);

			base.Load_MSG();
		}

		protected override void OnCreateControl() 
		{
			// With no data module even the base handling is skipped; with one but MainApp.Run
			// false, the base runs and no data is bound.
			if (MainApp.DataModule == null)
				return;
            
			base.OnCreateControl();

			if (!MainApp.Run)
				return;
 
			this.Prop_Info.Owner = this;			

			this.Grid_Flts.DataSource = Lanvolia.Client.Globals.Services.HandFlt.Get_All_Flt(0);
		}
		#endregion

		#region an/aus und disablen
        /// <summary>
        /// Initializes the layout of the filter grid
        /// </summary>
		private void Grid_Flts_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{	
			// These columns stay in the data source because Load_Flt reads them, but the user sees
			// only the rest, with KAT first and sorted by KAT, then BEZ.
			e.Layout.Bands[0].Columns["FID"].Hidden = true;
            e.Layout.Bands[0].Columns["online_filter_id"].Hidden = true;
            e.Layout.Bands[0].Columns["prio_enabled"].Hidden = true;
            e.Layout.Bands[0].Columns["filter_type"].Hidden = true;
            e.Layout.Bands[0].Columns["filter_category"].Hidden = true;
            e.Layout.Bands[0].Columns["export_category"].Hidden = true;
            e.Layout.Bands[0].Columns["KID"].Hidden = true;
            e.Layout.Bands[0].Columns["KAT"].Header.VisiblePosition = 0;
			e.Layout.Bands[0].Columns["KAT"].SortIndicator = SortIndicator.Ascending;
			e.Layout.Bands[0].Columns["BEZ"].SortIndicator = SortIndicator.Ascending;
		}
		#endregion

		#region Buttons: InsertRows,DeleteRows,SaveRows
		private void But_New_Click(object sender, System.EventArgs e)
		{
			// Delete is disabled because the panel now holds an unsaved filter rather than a grid
			// row.
			this.Prop_Info.New_Flt();
			this.Prop_Info.Enabled = true;
			this.But_Delete.Enabled = false;
			this.But_Save.Enabled = false;
		}

		private void But_Delete_Click(object sender, System.EventArgs e)
		{
			// A YesNo box can only return Yes or No, so every answer other than No goes on to
			// delete.
			if (MessageBox.Show(this, MSG.Get(MSG_ERR.CONFIRM_DELETE), MSG.Get(MSG_DLG.WARNING),
				MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
				return;

			this.Prop_Info.ClearControls();
			this.Prop_Info.Enabled = false;
			this.But_Delete.Enabled = false;
			this.But_Save.Enabled = false;

			// The FID cell must box a decimal, or the unboxing cast throws; the ID comes from
			// ActiveRow, which clearing the panel does not change.
			Lanvolia.Client.Globals.Services.HandFlt.Delete_Flt(0, (decimal)this.Grid_Flts.ActiveRow.Cells["FID"].Value); 
			this.Grid_Flts.DataSource = Lanvolia.Client.Globals.Services.HandFlt.Get_All_Flt(0);

		}

		private void But_Save_Click(object sender, System.EventArgs e)
		{
			// A result of -1 leaves the grid and buttons as they are.
			decimal FID = this.Prop_Info.Save();

			if (FID == -1)
				return;

			this.Grid_Flts.DataSource = Lanvolia.Client.Globals.Services.HandFlt.Get_All_Flt(0);

			// The loop stops at the first row whose FID matches; if none matches, no row is
			// selected.
			foreach (UltraGridRow row in this.Grid_Flts.Rows)
			{
				if ((decimal)row.Cells["FID"].Value == FID)
				{
					row.Selected = true;
					this.Grid_Flts.ActiveRow = row;
					this.Grid_Flts.ActiveRowScrollRegion.ScrollRowIntoView(row);

					break;
				}
			}
        }
        #endregion

		#region Load-Funktionen

		private void Grid_Flts_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
            // The selection can be empty, and Load_Flt reads Selected.Rows[0] unguarded.
            if (this.Grid_Flts.Selected.Rows.Count > 0)
                Load_Flt();
        }

        private void Load_Flt()
        {
            UltraGridRow row = this.Grid_Flts.Selected.Rows[0];

            decimal FID = (decimal)row.Cells["FID"].Value;
            string BEZ  = (string)row.Cells["BEZ"].Value;            
            // KID is boxed as decimal, so it is unboxed to decimal first and then narrowed; a
            // direct (short) cast of the boxed value would throw.
            short KID = (short)(decimal)row.Cells["KID"].Value;

            short? online_filter_id;
            // online_filter_id is the only value with a DBNull check; it maps to a null short.
            if (!Convert.IsDBNull(row.Cells["online_filter_id"].Value))
                online_filter_id = Convert.ToInt16(row.Cells["online_filter_id"].Value);
            else
                online_filter_id = null;

            short filter_type = Convert.ToInt16(row.Cells["filter_type"].Value);
            short filter_category = Convert.ToInt16(row.Cells["filter_category"].Value);
            // Any nonzero decimal gives true, so 1m gives true and 0m gives false.
            bool prio_enabled = Convert.ToBoolean((decimal)row.Cells["prio_enabled"].Value);
            bool export_category = Convert.ToBoolean((decimal)row.Cells["export_category"].Value);
            this.Prop_Info.Load_Flt(FID, BEZ, KID, online_filter_id, filter_type, filter_category, prio_enabled, export_category);

            this.But_Delete.Enabled = true;
            this.But_Save.Enabled = false;
            this.Prop_Info.Enabled = true;
        }
		#endregion

	}
}
