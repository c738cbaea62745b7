/*
 * An admin dialog that lists Licensee records in a grid and edits the selected one in the
 * CtlAdminLID_LID control beside it. On creation it reloads the LID and KID catalogs and binds a
 * new list of the LID values to the grid, and it reloads both catalogs again on close. A change of
 * selection, or starting a new record, is refused while the editor's CheckSave returns anything
 * but NONE. Saved records come back through DataSaved, which replaces the entry with the same ID
 * or appends a new one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MILATIA;
using LANVOLIA.V2.Datatypes.Intern;
using Infragistics.Win.UltraWinGrid;

namespace LANVOLIA.Client.V2.Dialogs.Admin
{
	public class DlgAdminLID : MyControls.MyForm
	{
		List<Licensee> _LIDs;
		private MyControls.MyGrid Grid_LID;
		private UserControls.Admin.CtlAdminLID_LID CtlAdminLID_LID;
		private MyControls.MyContextMenuStrip CMS_Main;
		private MyControls.MyMenuItem But_New;
		private System.ComponentModel.IContainer components;
		
		public DlgAdminLID()
		{
			InitializeComponent();
		}
		
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			
			// Skips catalog loading and binding in the designer or when no DataModule is attached.
			if(DesignMode || DataModule == null) return;
			
			this.DataModule.Functions.Katalog.LoadLIDs(false);
			this.DataModule.Functions.Katalog.LoadKIDs(false);
			
			_CheckSaveControl = CtlAdminLID_LID;
			
			// A new list over the catalog values, so adding to it later leaves the catalog
			// dictionary itself unchanged.
			_LIDs = new List<Licensee>(this.DataModule.Functions.Katalog.LIDs.Values);

			// Headers are switched on here although the designer band sets ColHeadersVisible to
			// false.
			this.Grid_LID.DisplayLayout.Bands[0].ColHeadersVisible = true;
			this.Grid_LID.DataSource = _LIDs;
		}

		private void Grid_LID_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["bez"].Hidden = false;
			e.Layout.Bands[0].Columns["bez"].Header.Caption = this.DataModule.LanguageManager.GetText(574);
			e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.Ascending;
			e.Layout.Bands[0].Columns["bez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);

			e.Layout.Bands[0].Columns["icon"].Hidden = false;
			e.Layout.Bands[0].Columns["icon"].Header.Caption = string.Empty;
			e.Layout.Bands[0].Columns["icon"].Header.VisiblePosition = 0;
			e.Layout.Bands[0].Columns["icon"].SortIndicator = SortIndicator.Disabled;
			e.Layout.Bands[0].Columns["icon"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
		}
		
		protected override void OnClosed(EventArgs e)
		{
			this.DataModule.Functions.Katalog.LoadLIDs(false);
			this.DataModule.Functions.Katalog.LoadKIDs(false);
			
			base.OnClosed(e);
		}
		
		private void Grid_LID_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
		{
			e.Cancel = CtlAdminLID_LID.CheckSave() != LANVOLIA.Client.V2.MyControls.MyUserControl.ESaveError.NONE;
		}

		private void Grid_LID_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			if(e.Type == typeof(UltraGridRow) && Grid_LID.Selected.Rows.Count > 0)
			{
				// The editor gets a clone, so the bound row keeps its old values until DataSaved
				// puts the saved object into the list.
				CtlAdminLID_LID.Load(Cloner.Clone((Licensee)Grid_LID.Selected.Rows[0].ListObject));
				CtlAdminLID_LID.Enabled = true;
			}
		}
		
		private void But_New_Click(object sender, EventArgs e)
		{
			if(CtlAdminLID_LID.CheckSave() == LANVOLIA.Client.V2.MyControls.MyUserControl.ESaveError.NONE)
			{
				Licensee newLID = new Licensee();
				// A new record starts with ID -1, and the grid selection is cleared so no row
				// stays tied to the editor.
				newLID.ID = -1;
				
				CtlAdminLID_LID.Load(newLID);
				CtlAdminLID_LID.Enabled = true;
				
				Grid_LID.Selected.Rows.Clear();
			}
		}
		
		private void CtlAdminLID_LID_DataSaved(Licensee value)
		{
			bool gefunden = false;
			for(int i = 0; i < _LIDs.Count; i++)
			{
				if(_LIDs[i].ID == value.ID)
				{
					_LIDs[i] = value;

					gefunden = true;
					// The list length is unchanged, so rows are only redrawn rather than rebound.
					this.Grid_LID.Rows.Refresh(RefreshRow.FireInitializeRow);
					Grid_LID.SetCaption();
					break;
				}
			}
			
			if(!gefunden)
			{
				// No entry had this ID, so the saved record is appended, the grid rebound, and the
				// row with that ID selected.
				_LIDs.Add(value);

				this.Grid_LID.Rows.Refresh(RefreshRow.ReloadData);
				Grid_LID.SetCaption();
				foreach(UltraGridRow row in this.Grid_LID.Rows)
				{
					if(((Licensee)row.ListObject).ID == value.ID)
					{
						row.Selected = true;
						break;
					}
				}
			}

			// The bez column is resized after every save, because the saved text may be longer or
			// shorter than before.
			this.Grid_LID.DisplayLayout.Bands[0].Columns["bez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
		}
		#region Windows Forms Designer generated code

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.Grid_LID = new LANVOLIA.Client.V2.MyControls.MyGrid();
            this.CtlAdminLID_LID = new LANVOLIA.Client.V2.UserControls.Admin.CtlAdminLID_LID();
            this.CMS_Main = new LANVOLIA.Client.V2.MyControls.MyContextMenuStrip();
            this.But_New = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_LID)).BeginInit();
            this.CMS_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid_LID
            // 
            this.Grid_LID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.Grid_LID.DevModeColumn = "ID";
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_LID.DisplayLayout.Appearance = appearance3;
            ultraGridBand1.ColHeadersVisible = false;
            this.Grid_LID.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid_LID.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_LID.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_LID.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.Grid_LID.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_LID.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.Grid_LID.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_LID.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_LID.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            this.Grid_LID.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.Grid_LID.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.Grid_LID.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.Grid_LID.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_LID.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_LID.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_LID.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_LID.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_LID.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_LID.DisplayLayout.Override.CellAppearance = appearance9;
            this.Grid_LID.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_LID.DisplayLayout.Override.CellPadding = 0;
            this.Grid_LID.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_LID.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Center";
            this.Grid_LID.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.Grid_LID.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_LID.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.Grid_LID.DisplayLayout.Override.RowAppearance = appearance12;
            this.Grid_LID.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
            this.Grid_LID.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_LID.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_LID.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_LID.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_LID.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_LID.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_LID.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.Grid_LID.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_LID.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_LID.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_LID.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.Grid_LID.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_LID.DoubleClickOnEnter = false;
            this.Grid_LID.EditMode = true;
            this.Grid_LID.Location = new System.Drawing.Point(12, 12);
            this.Grid_LID.Name = "Grid_LID";
            this.Grid_LID.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_LID.Size = new System.Drawing.Size(231, 629);
            this.Grid_LID.TabIndex = 0;
            this.Grid_LID.Text = "Grid_LID";
            this.Grid_LID.TextID = 575;
            this.Grid_LID.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.Grid_LID_BeforeSelectChange);
            this.Grid_LID.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.Grid_LID_AfterSelectChange);
            this.Grid_LID.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_LID_InitializeLayout);
            // 
            // CtlAdminLID_LID
            // 
            this.CtlAdminLID_LID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CtlAdminLID_LID.EditMode = true;
            this.CtlAdminLID_LID.Enabled = false;
            this.CtlAdminLID_LID.Location = new System.Drawing.Point(249, 12);
            this.CtlAdminLID_LID.Name = "CtlAdminLID_LID";
            this.CtlAdminLID_LID.Owner = null;
            this.CtlAdminLID_LID.Size = new System.Drawing.Size(584, 629);
            this.CtlAdminLID_LID.TabIndex = 1;
            this.CtlAdminLID_LID.DataSaved += new MILATIA.NormGenericDelegate<LANVOLIA.V2.Datatypes.Intern.Licensee>(this.CtlAdminLID_LID_DataSaved);
            // 
            // CMS_Main
            // 
            this.CMS_Main.Enabled = true;
            this.CMS_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.But_New});
            this.CMS_Main.Name = "CMS_Main";
            this.CMS_Main.Size = new System.Drawing.Size(129, 26);
            // 
            // But_New
            // 
            this.But_New.Name = "But_New";
            this.But_New.RightsFailedAction = MILATIA.Security.ERightsAction.None;
            this.But_New.RightsOkayAction = MILATIA.Security.ERightsAction.None;
            this.But_New.Size = new System.Drawing.Size(128, 22);
            this.But_New.Text = "But_New";
            this.But_New.TextID = 605;
            this.But_New.Click += new System.EventHandler(this.But_New_Click);
            // 
            // DlgAdminLID
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(845, 653);
            this.ContextMenuStrip = this.CMS_Main;
            this.Controls.Add(this.CtlAdminLID_LID);
            this.Controls.Add(this.Grid_LID);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgAdminLID";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DlgAdminLID";
            this.TextID = 570;
            this.Controls.SetChildIndex(this.Grid_LID, 0);
            this.Controls.SetChildIndex(this.CtlAdminLID_LID, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_LID)).EndInit();
            this.CMS_Main.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
