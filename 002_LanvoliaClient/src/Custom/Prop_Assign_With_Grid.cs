/*
 * A two-pane user control that moves rows between an unassigned grid on the left and an assigned
 * grid on the right, using drag and drop or a double-click. Both paths pass the selected rows to
 * the virtual Assign or UAssign methods. In this class those methods only reload through the
 * virtual Load_Data and reset the cursor, so subclasses supply the real work and call the
 * protected Load_Data(DataSet) to rebind. Every interaction handler returns at once unless
 * EditMode is set. The layout handlers expect tables named "uassigned" and "assigned", each with
 * "wert" and "bez" columns.
 */
namespace Lanvolia.Client.Custom
{
	using Infragistics.Win.Layout;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using Lanvolia.Client.Globals;
    using LANVOLIA.Client.V2;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class Prop_Assign_With_Grid : LANVOLIAControl
	{
		protected LANVOLIAGrid Grid_UAssigned;
		protected LANVOLIAGrid Grid_Assigned;
		private Infragistics.Win.Misc.UltraGridBagLayoutManager GBL_Manager;
		private System.ComponentModel.IContainer components;

		public Prop_Assign_With_Grid()
			: base()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Row selection is set after the base creation runs, giving single-row selection where
		/// dragging a selected row starts SelectionDrag.
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			this.Grid_Assigned.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
			this.Grid_UAssigned.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
			this.GBL_Manager = new UltraGridBagLayoutManager(this.components);
			this.Grid_UAssigned = new LANVOLIAGrid();
			this.Grid_Assigned = new LANVOLIAGrid();
			((System.ComponentModel.ISupportInitialize)(this.GBL_Manager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Grid_UAssigned)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Grid_Assigned)).BeginInit();
			this.SuspendLayout();
			// 
			// GBL_Manager
			// 
			this.GBL_Manager.ContainerControl = this;

			this.GBL_Manager.ExpandToFitHeight = true;
			this.GBL_Manager.ExpandToFitWidth = true;

			this.GBL_Manager.Margins.Bottom = 3;
			this.GBL_Manager.Margins.Left = 3;
			this.GBL_Manager.Margins.Right = 3;
			this.GBL_Manager.Margins.Top = 3;
			// 
			// Grid_UAssigned
			// 
			this.Grid_UAssigned.AllowDrop = true;
			this.Grid_UAssigned.Cursor = System.Windows.Forms.Cursors.Default;

			gridBagConstraint1.Anchor = Infragistics.Win.Layout.AnchorType.Center;
			gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint1.Insets.Right = 5;
			gridBagConstraint1.OriginX = 0;
			gridBagConstraint1.OriginY = 0;
			gridBagConstraint1.WeightX = 1F;
			this.GBL_Manager.SetGridBagConstraint(this.Grid_UAssigned, gridBagConstraint1);

			this.Grid_UAssigned.Location = new System.Drawing.Point(3, 3);
			this.Grid_UAssigned.Name = "Grid_UAssigned";
			this.GBL_Manager.SetPreferredSize(this.Grid_UAssigned, new System.Drawing.Size(104, 288));
			this.Grid_UAssigned.Size = new System.Drawing.Size(156, 282);
			this.Grid_UAssigned.TabIndex = 0;
			this.Grid_UAssigned.Text = "Grid_UAssigned";

			this.Grid_UAssigned.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_UAssigned_InitializeLayout);
			this.Grid_UAssigned.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.Grid_UAssigned_SelectionDrag);
			this.Grid_UAssigned.DragDrop += new System.Windows.Forms.DragEventHandler(this.Grid_UAssigned_DragDrop);
			this.Grid_UAssigned.DragOver += new System.Windows.Forms.DragEventHandler(this.Grid_UAssigned_DragOver);
			this.Grid_UAssigned.DoubleClick += Grid_UAssigned_DoubleClick;
			// 
			// Grid_Assigned
			// 
			this.Grid_Assigned.AllowDrop = true;
			this.Grid_Assigned.Cursor = System.Windows.Forms.Cursors.Default;
			gridBagConstraint2.Anchor = Infragistics.Win.Layout.AnchorType.Center;
			gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint2.Insets.Left = 5;
			gridBagConstraint2.OriginX = 1;
			gridBagConstraint2.OriginY = 0;
			gridBagConstraint2.WeightX = 1F;
			this.GBL_Manager.SetGridBagConstraint(this.Grid_Assigned, gridBagConstraint2);
			this.Grid_Assigned.Location = new System.Drawing.Point(169, 3);
			this.Grid_Assigned.Name = "Grid_Assigned";
			this.GBL_Manager.SetPreferredSize(this.Grid_Assigned, new System.Drawing.Size(104, 288));
			this.Grid_Assigned.Size = new System.Drawing.Size(156, 282);
			this.Grid_Assigned.TabIndex = 5;
			this.Grid_Assigned.Text = "Grid_Assigned";
			this.Grid_Assigned.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_Assigned_InitializeLayout);
			this.Grid_Assigned.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.Grid_Assigned_SelectionDrag);
			this.Grid_Assigned.DragDrop += new System.Windows.Forms.DragEventHandler(this.Grid_Assigned_DragDrop);
			this.Grid_Assigned.DragOver += new System.Windows.Forms.DragEventHandler(this.Grid_Assigned_DragOver);
			this.Grid_Assigned.DoubleClick += Grid_Assigned_DoubleClick;
			// 
			// Prop_Assign_With_Grid
			// 
			this.Controls.Add(this.Grid_Assigned);
			this.Controls.Add(this.Grid_UAssigned);
			this.Name = "Prop_Assign_With_Grid";
			this.Size = new System.Drawing.Size(328, 288);
			((System.ComponentModel.ISupportInitialize)(this.GBL_Manager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Grid_UAssigned)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Grid_Assigned)).EndInit();
			this.ResumeLayout(false);

		}

		protected override void Load_MSG()
		{
			Grid_UAssigned.Text = MSG.Get(MSG_LAB.NOT_ASSIGNED);
			Grid_Assigned.Text = MSG.Get(MSG_LAB.ASSIGNED);
			base.Load_MSG();
		}

		public virtual void Load_Data()
		{
		}

		/// <summary>
		/// Clearing both data sources before rebinding forces a fresh bind even when the same table
		/// objects come back. In DevMode the captions add a row count, for example "(12)".
		/// </summary>
		protected void Load_Data(DataSet ds)
		{
			Grid_UAssigned.DataSource = null;
			Grid_Assigned.DataSource = null;
			Grid_UAssigned.DataSource = ds.Tables["uassigned"];
			Grid_Assigned.DataSource = ds.Tables["assigned"];
			if (MainApp.DevMode)
			{
				Grid_UAssigned.Text = MSG.Get(MSG_LAB.NOT_ASSIGNED) + " (" + Grid_UAssigned.Rows.Count + ")";
				Grid_Assigned.Text = MSG.Get(MSG_LAB.ASSIGNED) + " (" + Grid_Assigned.Rows.Count + ")";
			}
		}

		/// <summary>
		/// The base version only refreshes. Overrides do the actual assignment and can call base to
		/// reload and undo the wait cursor that every caller sets.
		/// </summary>
		protected virtual void Assign(Infragistics.Win.UltraWinGrid.SelectedRowsCollection rows)
		{
			Load_Data();
			MyCursor.SetDefaultCursor();
		}

		protected virtual void UAssign(Infragistics.Win.UltraWinGrid.SelectedRowsCollection rows)
		{
			Load_Data();	
			MyCursor.SetDefaultCursor();
		}

		/// <summary>
		/// Drag payload holding the selected rows and the grid they came from, so each DragOver
		/// accepts only drops from the opposite grid.
		/// </summary>
		class SelectedItems
		{
			public Infragistics.Win.UltraWinGrid.SelectedRowsCollection Rows;
			public bool From_UAssigned;
			public bool From_Assigned;
		}

		#region UI

		private void Grid_UAssigned_SelectionDrag(object sender, System.ComponentModel.CancelEventArgs e)
		{
            if (!EditMode) return;
			SelectedItems si = new SelectedItems();
			si.Rows = Grid_UAssigned.Selected.Rows;
			si.From_UAssigned = true;
			Grid_UAssigned.DoDragDrop(si, DragDropEffects.Move);
		}

		private void Grid_Assigned_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
            if (!EditMode) return;
			// The Move effect is granted only for payloads from the unassigned grid, so a drag
			// within this same grid is not offered Move here.
			SelectedItems si = e.Data.GetData(typeof(SelectedItems)) as SelectedItems;
			if (si != null && si.From_UAssigned)
			{
				e.Effect = DragDropEffects.Move;
			}
		}

		private void Grid_Assigned_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (!EditMode) return;
			// The direct cast relies on DragOver having granted Move only for a SelectedItems
			// payload.
			SelectedItems si = (SelectedItems)e.Data.GetData(typeof(SelectedItems));
			MyCursor.SetWaitCursor();
			Assign(si.Rows);
		}

		private void Grid_Assigned_SelectionDrag(object sender, System.ComponentModel.CancelEventArgs e)
		{
            if (!EditMode) return;
			SelectedItems si = new SelectedItems();
			si.Rows = Grid_Assigned.Selected.Rows;
			si.From_Assigned = true;
			Grid_Assigned.DoDragDrop(si, DragDropEffects.Move);
		}

		private void Grid_UAssigned_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
            if (!EditMode) return;
			SelectedItems si = e.Data.GetData(typeof(SelectedItems)) as SelectedItems;
			if (si != null && si.From_Assigned)
			{
				e.Effect = DragDropEffects.Move;
			}
		}

		private void Grid_UAssigned_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
            if (!EditMode) return;
			SelectedItems si = (SelectedItems)e.Data.GetData(typeof(SelectedItems));
			MyCursor.SetWaitCursor();
			UAssign(si.Rows);
		}

		/// <summary>
		/// Hides the headers and the "wert" column, leaving "bez" shown without a sort indicator.
		/// It is virtual so that subclasses can change the layout.
		/// </summary>
		protected virtual void Grid_UAssigned_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
            e.Layout.Bands[0].ColHeadersVisible = false;
            e.Layout.Bands[0].Columns["wert"].Hidden = true;
            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.None;
		}

		protected virtual void Grid_Assigned_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].ColHeadersVisible = false;
			e.Layout.Bands[0].Columns["wert"].Hidden = true;
			e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.None;
		}

		#region Grid Events
		/// <summary>
		/// Takes the same Assign path as a drop. Nothing happens when no row is selected.
		/// </summary>
		private void Grid_UAssigned_DoubleClick(object sender, EventArgs e)
		{
            if (!EditMode) return;
			if (Grid_UAssigned.Selected.Rows.Count > 0)
			{
				MyCursor.SetWaitCursor();
				Assign(Grid_UAssigned.Selected.Rows);
			}
		}

		private void Grid_Assigned_DoubleClick(object sender, EventArgs e)
		{
            if (!EditMode) return;
			if (Grid_Assigned.Selected.Rows.Count > 0)
			{
				MyCursor.SetWaitCursor();
				UAssign(Grid_Assigned.Selected.Rows);
			}
		}
		#endregion
		#endregion
	}
}
