/*
 * A dialog for copying filters from one version to another. When the form's controls are created
 * and MainApp.Run is set, it fills the source-version combo (CB_VID) and the target-version combo
 * (NewVersionComboBox). Setting CB_VID's value loads the user's filters for that version into
 * Grid_Flts and preselects every row. Clicking Start may show a warning built from the target
 * version, then calls Services.HandFlt.Transfer once per selected row. The form stays disabled and
 * shows a wait cursor while this runs.
 */
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2;
using LANVOLIA.Client.V2.MyControls;
using Lanvolia.Client.Custom;
using Lanvolia.Client.Globals;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Lanvolia.Client.Dialogs
{
	public class DlgHandFltTransfer : LANVOLIAForm
	{
		public short SelectedTradeFilterVersion { get; set; }

		public int SelectedTraderFilterID { get; set; }

		private LANVOLIALabel Lab_VID;

		private LANVOLIACombo CB_VID;

		private LANVOLIAButton But_Start;

		private LANVOLIAGrid Grid_Flts;

		private MyLabel NewVersionLabel;

		private MyComboBox NewVersionComboBox;

		private Container components;

		public DlgHandFltTransfer(short selectedTradeFilterVersion, int selectedTradeFilterID)
		{
			SelectedTradeFilterVersion = selectedTradeFilterVersion;
			SelectedTraderFilterID = selectedTradeFilterID;
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			// When MainApp.Run is false, neither combo gets a data source and the grid stays
			// empty.
			if (MainApp.Run)
			{
				CB_VID.ValueMember = "ID";
				CB_VID.DisplayMember = "BEZ";
				CB_VID.DataSource = MainApp.DataModule.Functions.DataCache.MasterDataVersions.Values.ToList();
				// Every column is hidden first so that only BEZ, unhidden below, shows in the
				// drop-down.
				foreach (UltraGridBand band in CB_VID.DisplayLayout.Bands)
				{
					foreach (UltraGridColumn column in band.Columns)
					{
						column.Hidden = true;
						column.TabStop = false;
					}
				}
				CB_VID.DisplayLayout.Bands[0].Columns["BEZ"].Hidden = false;
				CB_VID.DisplayLayout.Bands[0].Columns["id"].SortIndicator = SortIndicator.Descending;
				CB_VID.Rows[0].Selected = true;
				// With Or, a row passes if its id equals any of the conditions added below. For
				// example, versions 3, 5, 8, 9 and 12 give conditions for 12, 9, 8 and 5 only. If
				// GetTradeFilterVersions returns null, no conditions are added.
				CB_VID.DisplayLayout.Bands[0].ColumnFilters["id"].LogicalOperator = FilterLogicalOperator.Or;
				List<LANVOLIA.V2.Datatypes.MasterData.MasterDataVersion> tradeFilterVersions = MainApp.DataModule.Functions.TradeFilter.GetTradeFilterVersions(SelectedTraderFilterID);
				foreach (LANVOLIA.V2.Datatypes.MasterData.MasterDataVersion item in tradeFilterVersions?.OrderByDescending((LANVOLIA.V2.Datatypes.MasterData.MasterDataVersion x) => x.ID).Take(4) ?? Enumerable.Empty<LANVOLIA.V2.Datatypes.MasterData.MasterDataVersion>())
				{
					CB_VID.DisplayLayout.Bands[0].ColumnFilters["id"].FilterConditions.Add(FilterComparisionOperator.Equals, item.ID);
				}
				NewVersionComboBox.DisplayMember = "DisplayText";
				NewVersionComboBox.ValueMember = "ID";
				NewVersionComboBox.DataSource = MainApp.DataModule.Functions.DataCache.MasterDataVersionsV2.Values.ToList();
				// Setting the value raises CB_VID_ValueChanged, which fills the filter grid for
				// this version.
				CB_VID.Value = SelectedTradeFilterVersion;
				NewVersionComboBox.Value = MainApp.DataModule.Settings.CurrentLID.VersionData;
			}
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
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
			Lab_VID = new Lanvolia.Client.Custom.LANVOLIALabel();
			CB_VID = new Lanvolia.Client.Custom.LANVOLIACombo();
			But_Start = new Lanvolia.Client.Custom.LANVOLIAButton();
			Grid_Flts = new Lanvolia.Client.Custom.LANVOLIAGrid();
			NewVersionLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
			NewVersionComboBox = new LANVOLIA.Client.V2.MyControls.MyComboBox();
			((System.ComponentModel.ISupportInitialize)CB_VID).BeginInit();
			((System.ComponentModel.ISupportInitialize)Grid_Flts).BeginInit();
			((System.ComponentModel.ISupportInitialize)NewVersionComboBox).BeginInit();
			SuspendLayout();
			appearance.TextVAlignAsString = "Middle";
			Lab_VID.Appearance = appearance;
			Lab_VID.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			Lab_VID.Location = new System.Drawing.Point(12, 12);
			Lab_VID.Name = "Lab_VID";
			Lab_VID.Size = new System.Drawing.Size(88, 25);
			Lab_VID.TabIndex = 0;
			Lab_VID.Text = "Lab_VID";
			CB_VID.AutoSize = false;
			CB_VID.Cursor = System.Windows.Forms.Cursors.Default;
			CB_VID.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			CB_VID.Location = new System.Drawing.Point(106, 12);
			CB_VID.Name = "CB_VID";
			CB_VID.Size = new System.Drawing.Size(220, 25);
			CB_VID.TabIndex = 1;
			CB_VID.ValueChanged += new System.EventHandler(CB_VID_ValueChanged);
			But_Start.Font = new System.Drawing.Font("Microsoft YaHei", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			But_Start.Location = new System.Drawing.Point(241, 315);
			But_Start.Name = "But_Start";
			But_Start.Size = new System.Drawing.Size(85, 25);
			But_Start.TabIndex = 4;
			But_Start.Text = "But_Start";
			But_Start.Click += new System.EventHandler(But_Start_Click);
			Grid_Flts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			Grid_Flts.Cursor = System.Windows.Forms.Cursors.Default;
			Grid_Flts.Location = new System.Drawing.Point(12, 74);
			Grid_Flts.MSG_DB = MSG_LAB.FILTER;
			Grid_Flts.Name = "Grid_Flts";
			Grid_Flts.Size = new System.Drawing.Size(314, 236);
			Grid_Flts.TabIndex = 5;
			NewVersionLabel.Location = new System.Drawing.Point(12, 43);
			NewVersionLabel.Name = "NewVersionLabel";
			NewVersionLabel.Size = new System.Drawing.Size(88, 25);
			NewVersionLabel.TabIndex = 6;
			NewVersionLabel.Text = "NewVersionLabel";
			NewVersionLabel.TextID = 1260;
			NewVersionComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			NewVersionComboBox.AutoSize = false;
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			NewVersionComboBox.DisplayLayout.Appearance = appearance2;
			band.ColHeadersVisible = false;
			NewVersionComboBox.DisplayLayout.BandsSerializer.Add(band);
			NewVersionComboBox.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			NewVersionComboBox.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance3.BorderColor = System.Drawing.SystemColors.Window;
			NewVersionComboBox.DisplayLayout.GroupByBox.Appearance = appearance3;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			NewVersionComboBox.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
			NewVersionComboBox.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance5.BackColor2 = System.Drawing.SystemColors.Control;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			NewVersionComboBox.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
			NewVersionComboBox.DisplayLayout.MaxColScrollRegions = 1;
			NewVersionComboBox.DisplayLayout.MaxRowScrollRegions = 1;
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
			NewVersionComboBox.DisplayLayout.Override.ActiveCellAppearance = appearance6;
			appearance7.BackColor = System.Drawing.SystemColors.Highlight;
			appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
			NewVersionComboBox.DisplayLayout.Override.ActiveRowAppearance = appearance7;
			NewVersionComboBox.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			NewVersionComboBox.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			NewVersionComboBox.DisplayLayout.Override.CardAreaAppearance = appearance8;
			appearance9.BorderColor = System.Drawing.Color.Silver;
			appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			NewVersionComboBox.DisplayLayout.Override.CellAppearance = appearance9;
			NewVersionComboBox.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			NewVersionComboBox.DisplayLayout.Override.CellPadding = 0;
			appearance10.BackColor = System.Drawing.SystemColors.Control;
			appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance10.BorderColor = System.Drawing.SystemColors.Window;
			NewVersionComboBox.DisplayLayout.Override.GroupByRowAppearance = appearance10;
			appearance11.TextHAlignAsString = "Left";
			NewVersionComboBox.DisplayLayout.Override.HeaderAppearance = appearance11;
			NewVersionComboBox.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			NewVersionComboBox.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance12.BackColor = System.Drawing.SystemColors.Window;
			appearance12.BorderColor = System.Drawing.Color.Silver;
			NewVersionComboBox.DisplayLayout.Override.RowAppearance = appearance12;
			NewVersionComboBox.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
			NewVersionComboBox.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
			NewVersionComboBox.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			NewVersionComboBox.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			NewVersionComboBox.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			NewVersionComboBox.Location = new System.Drawing.Point(106, 43);
			NewVersionComboBox.MaxBandDepth = 1;
			NewVersionComboBox.Name = "NewVersionComboBox";
			NewVersionComboBox.Size = new System.Drawing.Size(220, 25);
			NewVersionComboBox.TabIndex = 7;
			NewVersionComboBox.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(NewVersionComboBox_InitializeLayout);
			base.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			base.ClientSize = new System.Drawing.Size(338, 352);
			base.Controls.Add(NewVersionComboBox);
			base.Controls.Add(NewVersionLabel);
			base.Controls.Add(Grid_Flts);
			base.Controls.Add(But_Start);
			base.Controls.Add(CB_VID);
			base.Controls.Add(Lab_VID);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "DlgHandFltTransfer";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			base.Text = "DlgHandFltTransfer";
			((System.ComponentModel.ISupportInitialize)CB_VID).EndInit();
			((System.ComponentModel.ISupportInitialize)Grid_Flts).EndInit();
			((System.ComponentModel.ISupportInitialize)NewVersionComboBox).EndInit();
			ResumeLayout(false);
		}

		protected override void Load_MSG()
		{
			Text = MSG.Get(MSG_DLG.MANAGE);
			Lab_VID.Text = MSG.Get(MSG_LAB.VID_OLD);
			But_Start.Text = MSG.Get(MSG_BUT.START);
			NewVersionLabel.Text = MSG.Get(1260m);
			base.Load_MSG();
		}

		private void CB_VID_ValueChanged(object sender, System.EventArgs e)
		{
			Grid_Flts.Selected.Rows.Clear();
			Grid_Flts.DataSource = null;
			// The value is unboxed as a short, so CB_VID must hold a short here. The grid is
			// emptied before it is reloaded.
			Grid_Flts.DataSource = Services.HandFlt.Get_Flt((decimal)(short)CB_VID.Value, User.KID, -1m);
			Grid_Flts.DisplayLayout.Bands[0].ColHeadersVisible = false;
			// With no filters, the grid and the Start button are disabled, so Transfer cannot run
			// on an empty selection.
			if (Grid_Flts.Rows.Count > 0)
			{
				Grid_Flts.DisplayLayout.Bands[0].Columns["FID"].Hidden = true;
				Grid_Flts.DisplayLayout.Bands[0].Columns["online_filter_id"].Hidden = true;
				Grid_Flts.DisplayLayout.Bands[0].Columns["filter_category"].Hidden = true;
				Grid_Flts.DisplayLayout.Bands[0].Columns["filter_type"].Hidden = true;
				Grid_Flts.DisplayLayout.Bands[0].Columns["prio_enabled"].Hidden = true;
				Grid_Flts.DisplayLayout.Bands[0].Columns["export_category"].Hidden = true;
				Grid_Flts.DisplayLayout.Bands[0].Columns["BEZ"].SortIndicator = SortIndicator.Ascending;
				Grid_Flts.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
				But_Start.Enabled = true;
				Grid_Flts.Enabled = true;
				// Every filter is preselected, so by default all of them are transferred.
				foreach (UltraGridRow row in Grid_Flts.Rows)
				{
					row.Selected = true;
				}
			}
			else
			{
				Grid_Flts.Enabled = false;
				But_Start.Enabled = false;
			}
		}

		private void But_Start_Click(object sender, System.EventArgs e)
		{
			if (Grid_Flts.Selected.Rows.Count < 1)
			{
				return;
			}
			bool confirmed = true;
			// The form is disabled and the cursor is reset afterwards, both after a cancel and
			// after the loop finishes or fails.
			Enabled = false;
			MyCursor.SetWaitCursor();
			string einsp_NotIn_EinspGA = Services.HandFlt.Get_Einsp_NotIn_EinspGA(Convert.ToDecimal(NewVersionComboBox.Value), User.KID);
			// A non-empty result is listed in an OK/Cancel warning. Any answer other than OK skips
			// the transfer.
			if (einsp_NotIn_EinspGA.Length > 0 && MessageBox.Show(this, MSG.Get(MSG_ERR.EINSP_NOTIN_FLT) + "\n\n" + einsp_NotIn_EinspGA, MSG.Get(MSG_DLG.WARNING), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation) != DialogResult.OK)
			{
				confirmed = false;
			}
			if (confirmed)
			{
				try
				{
					for (int i = 0; i < Grid_Flts.Selected.Rows.Count; i++)
					{
						// Arguments are the target version, the row's FID and the source version.
						// An exception ends the loop, and any later rows are left untransferred.
						Services.HandFlt.Transfer(Convert.ToDecimal(NewVersionComboBox.Value), (decimal)Grid_Flts.Selected.Rows[i].Cells["FID"].Value, (decimal)(short)CB_VID.Value);
					}
					MessageBox.Show(this, MSG.Get(MSG_ERR.TRANS_FINISHED), MSG.Get(MSG_DLG.INFO), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
			MyCursor.SetDefaultCursor();
			Enabled = true;
		}

		private void NewVersionComboBox_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// The target combo lists only versions whose hasdata equals 1, with the highest ID
			// first.
			e.Layout.Bands[0].ColumnFilters["hasdata"].FilterConditions.Add(FilterComparisionOperator.Equals, 1);
			e.Layout.Bands[0].Columns["ID"].SortIndicator = SortIndicator.Descending;
			e.Layout.Bands[0].Columns["DisplayText"].Hidden = false;
		}
	}
}
