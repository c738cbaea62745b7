/*
 * Removes one Einsp entry from chosen filters within the trade-filter version given to the
 * constructor. On creation the combo is filled from Get_EinspInFlts and its first visible row is
 * selected. Drop_Einsp_ValueChanged binds the grid to the filters containing the selected entry.
 * Delete calls the service once for each selected filter row and then reruns that handler to
 * refresh. The combo layout adds a licensee column, hides rows the current user holds no
 * TRADEIN_ONLINE add-on key for, and labels the others from the catalog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using SelectType = Infragistics.Win.UltraWinGrid.SelectType;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

using Lanvolia.Client.Globals;
using Lanvolia.Client.Custom;
using LANVOLIA.Client.V2;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using LANVOLIA.V2.Datatypes.Intern;

namespace Lanvolia.Client.Dialogs
{
	public class DlgHandFltDelEinspFlt : LANVOLIAForm
	{
		private LANVOLIACombo Drop_Einsp;
        private LANVOLIALabel Lab_Einsp;
        private LANVOLIAButton But_Delete;
        private LANVOLIAGrid Grid_Flts;

        /// <summary>
        /// Passed as the first argument of every HandFlt service call in this dialog; set before
        /// InitializeComponent.
        /// </summary>
        public short SelectedTradeFilterVersion { get; set; }

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgHandFltDelEinspFlt(short selectedTradeFilterVersion)
		{
            SelectedTradeFilterVersion = selectedTradeFilterVersion;
            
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.Lab_Einsp = new Lanvolia.Client.Custom.LANVOLIALabel();
            this.But_Delete = new Lanvolia.Client.Custom.LANVOLIAButton();
            this.Drop_Einsp = new Lanvolia.Client.Custom.LANVOLIACombo();
            this.Grid_Flts = new Lanvolia.Client.Custom.LANVOLIAGrid();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_Einsp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Flts)).BeginInit();
            this.SuspendLayout();
            // 
            // Lab_Einsp
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.Lab_Einsp.Appearance = appearance1;
            this.Lab_Einsp.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.Lab_Einsp.Location = new System.Drawing.Point(12, 12);
            this.Lab_Einsp.MSG_DB = Lanvolia.Client.Globals.MSG_LAB.EINSP;
            this.Lab_Einsp.Name = "Lab_Einsp";
            this.Lab_Einsp.Size = new System.Drawing.Size(152, 25);
            this.Lab_Einsp.TabIndex = 0;
            // 
            // But_Delete
            // 
            this.But_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.But_Delete.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.But_Delete.Location = new System.Drawing.Point(289, 331);
            this.But_Delete.MSG_DB = Lanvolia.Client.Globals.MSG_BUT.DELETE;
            this.But_Delete.Name = "But_Delete";
            this.But_Delete.Size = new System.Drawing.Size(85, 25);
            this.But_Delete.TabIndex = 0;
            this.But_Delete.Click += new System.EventHandler(this.But_Delete_Click);
            // 
            // Drop_Einsp
            // 
            this.Drop_Einsp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Drop_Einsp.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridBand1.ColHeadersVisible = false;
            this.Drop_Einsp.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Drop_Einsp.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_Einsp.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.Drop_Einsp.Location = new System.Drawing.Point(170, 12);
            this.Drop_Einsp.Name = "Drop_Einsp";
            this.Drop_Einsp.Size = new System.Drawing.Size(204, 25);
            this.Drop_Einsp.TabIndex = 1;
            this.Drop_Einsp.ValueChanged += new System.EventHandler(this.Drop_Einsp_ValueChanged);
            this.Drop_Einsp.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_Einsp_InitializeLayout);
            // 
            // Grid_Flts
            // 
            this.Grid_Flts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid_Flts.Cursor = System.Windows.Forms.Cursors.Default;
            this.Grid_Flts.Location = new System.Drawing.Point(12, 44);
            this.Grid_Flts.MSG_DB = Lanvolia.Client.Globals.MSG_LAB.FILTER;
            this.Grid_Flts.Name = "Grid_Flts";
            this.Grid_Flts.Size = new System.Drawing.Size(362, 281);
            this.Grid_Flts.TabIndex = 2;
            // 
            // DlgHandFltDelEinspFlt
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(386, 368);
            this.Controls.Add(this.But_Delete);
            this.Controls.Add(this.Grid_Flts);
            this.Controls.Add(this.Drop_Einsp);
            this.Controls.Add(this.Lab_Einsp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MSG_DB = Lanvolia.Client.Globals.MSG_DLG.EINSP_DEL_FLT;
            this.Name = "DlgHandFltDelEinspFlt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.Drop_Einsp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Flts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

        #region Events
        protected override void OnCreateControl() 
		{
			base.OnCreateControl();

			if (!MainApp.Run)
				return;

            this.Load_Einsp();
        }
        #endregion

        #region Einsender
        private void Load_Einsp()
        {
            // Binds table 0 of the returned DataSet; the combo shows ALIAS, and its LID and
            // EINSPNR cells are read for the service calls.
            this.Drop_Einsp.DataSource = Lanvolia.Client.Globals.Services.HandFlt.Get_EinspInFlts(SelectedTradeFilterVersion).Tables[0];
            this.Drop_Einsp.DisplayMember = "ALIAS";
            this.Drop_Einsp.ValueMember = "EINSPNR";

            // The first row is selected when there is one. With none, the combo is disabled.
            if (this.Drop_Einsp.Rows.Count > 0)
            {
                // The visible index skips rows hidden by Drop_Einsp_InitializeLayout.
                this.Drop_Einsp.Rows.GetRowAtVisibleIndex(0).Selected = true;
            }
            else
            {
                // Load_Einsp never enables the combo again; only the end of But_Delete_Click sets
                // Enabled back to true.
                this.Drop_Einsp.Enabled = false;
            }
        }

        private void Drop_Einsp_ValueChanged(object sender, EventArgs e)
        {
            // Without a selected row the grid keeps its current data.
            if (this.Drop_Einsp.SelectedRow != null)
            {
                this.Grid_Flts.DataSource = Lanvolia.Client.Globals.Services.HandFlt.Get_FltsHasEinsp(SelectedTradeFilterVersion, (decimal)this.Drop_Einsp.SelectedRow.Cells["LID"].Value, (decimal)this.Drop_Einsp.SelectedRow.Cells["EINSPNR"].Value).Tables[0];
                // The column setup is applied again after every rebinding; extended selection lets
                // one delete cover several filters.
                this.Grid_Flts.DisplayLayout.Bands[0].Columns["FID"].Hidden = true;
                this.Grid_Flts.DisplayLayout.Bands[0].Columns["KAT"].Header.VisiblePosition = 0;
                this.Grid_Flts.DisplayLayout.Bands[0].Columns["KAT"].SortIndicator = SortIndicator.Ascending;
                this.Grid_Flts.DisplayLayout.Bands[0].Columns["BEZ"].SortIndicator = SortIndicator.Ascending;
                this.Grid_Flts.DisplayLayout.Bands[0].ColHeadersVisible = false;
                this.Grid_Flts.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;

                // When the selected entry has no filters left, for example after its last one was
                // deleted, the combo list is loaded again.
                if (this.Grid_Flts.Rows.Count < 1)
                    Load_Einsp();
            }
        }

        private void But_Delete_Click(object sender, EventArgs e)
        {
            // The confirmation appears only when at least one row is selected, and it is owned by
            // this form's Owner.
            if (this.Grid_Flts.Selected.Rows.Count >= 1 &&
                MessageBox.Show(this.Owner, MSG.Get(MSG_ERR.CONFIRM_DELETE), MSG.Get(MSG_DLG.WARNING), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                MyCursor.SetWaitCursor();
                // The controls stay disabled while Selected.Rows is walked, so the selection
                // cannot change during the loop.
                this.Drop_Einsp.Enabled = false;
                this.Grid_Flts.Enabled = false;
                this.But_Delete.Enabled = false;

                for (int i = 0; i < this.Grid_Flts.Selected.Rows.Count; i++)
                {
                    // LID and EINSPNR come from the same combo row for every call; only FID
                    // changes per selected row.
                    Lanvolia.Client.Globals.Services.HandFlt.Delete_EinspFromFlt(SelectedTradeFilterVersion, (decimal)this.Grid_Flts.Selected.Rows[i].Cells["FID"].Value, 
                                                                                                        (decimal)this.Drop_Einsp.SelectedRow.Cells["LID"].Value, (decimal)this.Drop_Einsp.SelectedRow.Cells["EINSPNR"].Value);
                }
                
                // Called directly with null arguments to rebind the grid; this can also reload the
                // combo.
                this.Drop_Einsp_ValueChanged(null, null);
                this.Drop_Einsp.Enabled = true;
                this.Grid_Flts.Enabled = true;
                this.But_Delete.Enabled = true;
                MyCursor.SetDefaultCursor();
            }
        }

        private void Drop_Einsp_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Adds an unbound LID_BEZ column, filled row by row in the loop below.
            e.Layout.Bands[0].Columns.Add("LID_BEZ", MainApp.DataModule.LanguageManager.GetText(575));
            e.Layout.Bands[0].Columns["LID"].Hidden = true;
            e.Layout.Bands[0].Columns["ALIAS"].SortIndicator = SortIndicator.Ascending;

            Infragistics.Win.UltraWinGrid.UltraGridColumn column = e.Layout.Bands[0].Columns["EINSPNR"];
            // EINSPNR is sized to fit the values in the rows currently visible.
            column.Width = column.CalculateAutoResizeWidth(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, false);
            e.Layout.Bands[0].ColHeadersVisible = true;
            e.Layout.Override.AllowRowFiltering = DefaultableBoolean.True;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in e.Layout.Grid.Rows)
            {
                string LID_value = r.Cells["LID"].Value.ToString();
                // A null add-on key for the row's LID hides that row.
                r.Hidden = MainApp.DataModule.CurrentUser.GetAddOnKey(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn.EAddOn.TRADEIN_ONLINE, LID_value) == null;
                r.Height = 20;

                short licensee_id_value;
                Licensee licensee;
                // Hidden rows, LIDs that do not parse as a short (such as 40000) and LIDs missing
                // from the catalog get the fallback text, so LID 7 with no catalog entry shows
                // "LID = 7".
                if (!r.Hidden && short.TryParse(LID_value, out licensee_id_value) && 
                    MainApp.DataModule.Functions.Katalog.LIDs.TryGetValue(licensee_id_value, out licensee))
                {
                    r.Cells["LID_BEZ"].Value = licensee.Bez;
                    r.Cells["LID_BEZ"].Appearance.Image = licensee.Icon;
                }
                else
                {
                    r.Cells["LID_BEZ"].Value = "LID = " + LID_value;
                }
            }
        }
        #endregion
    }
}
