/*
 * A search control that queries criteria through Globals.Services.Krit and shows the results in
 * two grids: criteria in Grid_Krits, and key values in Grid_Keys, a bottom panel below a splitter.
 * But_Search_Click checks the input, prepares the owner dialog according to Mode_React, and picks
 * the service call from Mode_Search and BezSearch. The returned "krits" and "keys" tables are then
 * bound. The Selected_* properties read values from the active criteria row, so callers use them
 * only after a search has filled Grid_Krits and a row is active.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Lanvolia.Client.Custom
{
	#region Search_Krit

	public class Search_Krit : Search
	{
		private System.Windows.Forms.Panel Pan_Keys;
		private System.Windows.Forms.Splitter Split_Grids;
		private System.Windows.Forms.Panel Pan_Krits;
		public Lanvolia.Client.Custom.Grid_Search_Krit Grid_Krits;
		public Lanvolia.Client.Custom.Grid_Search_KeyVal Grid_Keys;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		#region constructor

		/// <summary>
		/// InitializeComponent must run first, because it creates the grids that are then added to
		/// Grids.
		/// </summary>
		public Search_Krit()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();

			Grids.Add(Grid_Krits);
			Grids.Add(Grid_Keys);
			Grid_Krits.LoadOnAction=true;
			Grid_Keys.LoadOnAction=true;
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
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

		#endregion

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.Pan_Keys = new System.Windows.Forms.Panel();
            this.Grid_Keys = new Lanvolia.Client.Custom.Grid_Search_KeyVal();
            this.Split_Grids = new System.Windows.Forms.Splitter();
            this.Pan_Krits = new System.Windows.Forms.Panel();
            this.Grid_Krits = new Lanvolia.Client.Custom.Grid_Search_Krit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_No_From)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_No_To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OS_Filter)).BeginInit();
            this.Pan_Keys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Keys)).BeginInit();
            this.Pan_Krits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Krits)).BeginInit();
            this.SuspendLayout();
            // 
            // Lab_Bez
            // 
            this.Lab_Bez.Text = "";
            // 
            // Lab_No_From
            // 
            this.Lab_No_From.Text = "";
            // 
            // Txt_No_From
            // 
            this.Txt_No_From.MaskInput = "nnnn";
            this.Txt_No_From.MaxValue = 9999;
            // 
            // Lab_No_To
            // 
            this.Lab_No_To.Text = "";
            // 
            // Txt_No_To
            // 
            this.Txt_No_To.MaskInput = "nnnn";
            this.Txt_No_To.MaxValue = 9999;
            // 
            // But_Search
            // 
            this.But_Search.Text = "";
            // 
            // Pan_Keys
            // 
            this.Pan_Keys.Controls.Add(this.Grid_Keys);
            this.Pan_Keys.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Keys.Location = new System.Drawing.Point(0, 184);
            this.Pan_Keys.Name = "Pan_Keys";
            this.Pan_Keys.Size = new System.Drawing.Size(416, 176);
            this.Pan_Keys.TabIndex = 8;
            // 
            // Grid_Keys
            // 
            this.Grid_Keys.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid_Keys.Cursor = System.Windows.Forms.Cursors.Default;
            appearance1.FontData.Name = "Courier New";
            appearance1.FontData.SizeInPoints = 9F;
            this.Grid_Keys.DisplayLayout.Appearance = appearance1;
            this.Grid_Keys.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_Keys.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Grid_Keys.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_Keys.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Keys.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Keys.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Keys.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_Keys.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Grid_Keys.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_Keys.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_Keys.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_Keys.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Keys.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_Keys.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Keys.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Keys.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.Grid_Keys.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.Grid_Keys.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_Keys.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Grid_Keys.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_Keys.Location = new System.Drawing.Point(3, 6);
            this.Grid_Keys.Mode_React = -1;
            this.Grid_Keys.Mode_Search = -1;
            this.Grid_Keys.Name = "Grid_Keys";
            this.Grid_Keys.Size = new System.Drawing.Size(410, 167);
            this.Grid_Keys.TabIndex = 1;
            this.Grid_Keys.Text = "Grid_Keys";
            // 
            // Split_Grids
            // 
            this.Split_Grids.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Split_Grids.Location = new System.Drawing.Point(0, 181);
            this.Split_Grids.Name = "Split_Grids";
            this.Split_Grids.Size = new System.Drawing.Size(416, 3);
            this.Split_Grids.TabIndex = 9;
            this.Split_Grids.TabStop = false;
            // 
            // Pan_Krits
            // 
            this.Pan_Krits.Controls.Add(this.Grid_Krits);
            this.Pan_Krits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Krits.Location = new System.Drawing.Point(0, 0);
            this.Pan_Krits.Name = "Pan_Krits";
            this.Pan_Krits.Size = new System.Drawing.Size(416, 181);
            this.Pan_Krits.TabIndex = 10;
            // 
            // Grid_Krits
            // 
            this.Grid_Krits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid_Krits.Cursor = System.Windows.Forms.Cursors.Default;
            appearance2.FontData.Name = "Courier New";
            appearance2.FontData.SizeInPoints = 9F;
            this.Grid_Krits.DisplayLayout.Appearance = appearance2;
            this.Grid_Krits.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_Krits.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Grid_Krits.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_Krits.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Krits.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Krits.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Krits.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_Krits.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Grid_Krits.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_Krits.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_Krits.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_Krits.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Krits.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_Krits.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Krits.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Krits.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.Grid_Krits.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.Grid_Krits.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_Krits.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Grid_Krits.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_Krits.Location = new System.Drawing.Point(3, 99);
            this.Grid_Krits.Mode_React = -1;
            this.Grid_Krits.Mode_Search = -1;
            this.Grid_Krits.Name = "Grid_Krits";
            this.Grid_Krits.Size = new System.Drawing.Size(410, 76);
            this.Grid_Krits.TabIndex = 1;
            this.Grid_Krits.Text = "Grid_Krits";
            // 
            // Search_Krit
            // 
            this.Controls.Add(this.Pan_Krits);
            this.Controls.Add(this.Split_Grids);
            this.Controls.Add(this.Pan_Keys);
            this.Name = "Search_Krit";
            this.Size = new System.Drawing.Size(416, 360);
            this.Controls.SetChildIndex(this.Pan_Keys, 0);
            this.Controls.SetChildIndex(this.Split_Grids, 0);
            this.Controls.SetChildIndex(this.Pan_Krits, 0);
            this.Controls.SetChildIndex(this.Lab_Bez, 0);
            this.Controls.SetChildIndex(this.OS_Filter, 0);
            this.Controls.SetChildIndex(this.Lab_No_From, 0);
            this.Controls.SetChildIndex(this.Txt_No_From, 0);
            this.Controls.SetChildIndex(this.Lab_No_To, 0);
            this.Controls.SetChildIndex(this.Txt_Bez, 0);
            this.Controls.SetChildIndex(this.Txt_No_To, 0);
            this.Controls.SetChildIndex(this.But_Search, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_No_From)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_No_To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OS_Filter)).EndInit();
            this.Pan_Keys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Keys)).EndInit();
            this.Pan_Krits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Krits)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#region property overrides

		/// <summary>
		/// Setting the value to 2 hides the key panel and the splitter; other values leave their
		/// visibility unchanged.
		/// </summary>
		[
			Category("Behavior"),
			Browsable(false),
			DefaultValue(-1),
			Description("Indicates what will happen if a row is double-clicked on.")
		]
		public override Int16 Mode_Search
		{
			get
			{
				return base.Mode_Search;
			}
			set
			{
				base.Mode_Search=value;
				switch (value)
				{
					case 2:
						Split_Grids.Visible=false;
						Pan_Keys.Visible=false;
						break;
				}
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Like the following getters, this needs an active row in Grid_Krits whose cell holds a
		/// decimal, since the value is cast directly.
		/// </summary>
		public decimal Selected_LID
		{
			get
			{
				return (decimal)Grid_Krits.ActiveRow.Cells["lid"].Value;
			}
		}

		public decimal Selected_KritNr
		{
			get
			{
				return (decimal)Grid_Krits.ActiveRow.Cells["kritnr"].Value;
			}
		}

		public decimal Selected_AbkNr
		{
			get
			{
				return (decimal)Grid_Krits.ActiveRow.Cells["abknr"].Value;
			}
		}

		public decimal Selected_UnitNr
		{
			get
			{
				return (decimal)Grid_Krits.ActiveRow.Cells["unitnr"].Value;
			}
		}

		public string Selected_KritBez
		{
			set
			{
				Grid_Krits.ActiveRow.Cells["bez"].Value=value;
				// Widens the "bez" column to fit the new text in the visible rows.
				Grid_Krits.DisplayLayout.Bands[0].Columns["bez"].Width=Grid_Krits.DisplayLayout.Bands[0].Columns["bez"].CalculateAutoResizeWidth(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
			}
		}

		#endregion

		#region Button - Methoden

		/// <summary>
		/// Sets the grid captions from the message catalog before the base class loads its own
		/// texts.
		/// </summary>
		protected override void Load_MSG()
		{
			Grid_Krits.Text = Globals.MSG.Get(Globals.MSG_LAB.FOUND_KRITS);
			Grid_Keys.Text = Globals.MSG.Get(Globals.MSG_LAB.FOUND_KEYS);
			
			base.Load_MSG ();
		}

		public void Clear_Grid()
		{
			Grid_Krits.DataSource = null;
			Grid_Keys.DataSource = null;
		}

		protected override void But_Search_Click(object sender, EventArgs e)
		{
			// If Mode_Search is neither 1 nor 2, this empty DataSet is kept, so both grids are
			// cleared and the key panel is hidden.
			DataSet ds_Values = new DataSet();

			// A failed check returns before the cursor, Working or the controls are changed, so
			// nothing has to be restored.
			if (!Check_Input())
				return;
			else
			{
				switch (this.Mode_React)
				{
					case 1:
						// Eigenschaften entfernen: Kleine Aktion
						((Lanvolia.Client.Dialogs.DlgKrit)this.Owner).Clear_Props();
						break;
					case 3:
						// Filter für Zeitabhängige KeyVal
						((Lanvolia.Client.Dialogs.DlgTreeParts)Owner).TCP_Krit_KeyVal.Enabled=false;
						break;
				}
			}

			LANVOLIA.Client.V2.MyCursor.SetWaitCursor();
			Working = true;
			Change_Controls(false);
			// The finally block re-enables the controls and resets the cursor even when a service
			// call throws.
			try
			{

			switch (this.Mode_Search)
			{
				case 1:
					if(BezSearch)
						ds_Values = Globals.Services.Krit.Search_All_Bez(Txt_Bez.Text.Replace('*','%'),Globals.User.LID,Globals.User.Sprache_Data);
					else
						ds_Values = Globals.Services.Krit.Search_All_No(Convert.ToDecimal(Txt_No_From.Value), Convert.ToDecimal(Txt_No_To.Value),Globals.User.LID,Globals.User.Sprache_Data);
					break;
				case 2:
					if(BezSearch)
						ds_Values = Globals.Services.Krit.Search_Key_Bez(Txt_Bez.Text.Replace('*','%'),Globals.User.LID,Globals.User.Sprache_Data);
					else
						ds_Values = Globals.Services.Krit.Search_Key_No(Convert.ToDecimal(Txt_No_From.Value), Convert.ToDecimal(Txt_No_To.Value),Globals.User.LID,Globals.User.Sprache_Data);
					break;
			}

			// Both grids are unbound first, so an empty result never leaves the previous rows on
			// screen.
			Grid_Krits.DataSource=null;
			Grid_Keys.DataSource=null;

			if(ds_Values.Tables["krits"]!=null && ds_Values.Tables["krits"].Rows.Count>0)
				Grid_Krits.DataSource=ds_Values.Tables["krits"];

			if(ds_Values.Tables["keys"]!=null && ds_Values.Tables["keys"].Rows.Count>0)
			{
				Grid_Keys.DataSource=ds_Values.Tables["keys"];
				Split_Grids.Visible=true;
				Pan_Keys.Visible=true;
			}		
			else
			{
				Split_Grids.Visible=false;
				Pan_Keys.Visible=false;
			}

			}
			finally
			{
			Change_Controls(true);
			Working = false;
			LANVOLIA.Client.V2.MyCursor.SetDefaultCursor();
			}

			// Runs only after the grids are bound and the controls are restored.
			base.But_Search_Click (sender, e);
		}

		#endregion

		#region Public Methoden

		public void Delete_KritFromGrid(decimal lid, decimal kritNr)
		{
			Grid_Krits.Delete_Krit(lid, kritNr);
		}

		#endregion
	}

	#endregion

}
