/*
 * Creates a new tree, or copies an existing one when the caller has set both Tree and Type above
 * -1 before showing the dialog. When the control is created, Load_Typ fills the type combo from
 * the tree-type service for the application language. In copy mode it also preselects and locks
 * the caller's type, and the title and button switch to copy wording. Choosing a type shows the
 * graphical-child-nodes checkbox only if that type's row allows it. Create trims and length-checks
 * the name, disables the form during the service call, and closes with DialogResult.OK on success.
 */
using System;
using System.Data;
using System.Drawing;

using System.Windows.Forms;

using Lanvolia.Client.Custom;
using Lanvolia.Client.Globals;
using LANVOLIA.Client.V2;

namespace Lanvolia.Client.Dialogs
{
	public class DlgCreateTreeParts : LANVOLIAForm
	{
		#region Attributes
		private LANVOLIALabel Lab_Bez;
		private LANVOLIATextEditor Txt_Bez;
		private LANVOLIALabel Lab_Typ;
		private LANVOLIACombo DD_Typ;
		private LANVOLIAButton But_Create;
		private System.ComponentModel.Container components = null;
	    private LANVOLIACheckEditor CB_Sort_ABC;
        private LANVOLIACheckEditor CB_HasGraphicalChildNodes;

        /// <summary>
        /// Copy mode needs both Tree and Type above -1; if only one is set, the dialog stays in
        /// create mode.
        /// </summary>
        public decimal Tree = -1;  // Ist der Tree angegeben, wird der Tree kopiert, sonst -1
        public decimal Type = -1;  // Wird beim Kopieren übergeben, sonst -1
	    #endregion

		public DlgCreateTreeParts()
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
					components.Dispose();
			}
			base.Dispose( disposing );
		}

	    #region Form
        protected override void OnCreateControl()
        {
            // Load_Typ reads Tree and Type, so callers must assign them before the form's controls
            // are created.
            Load_Typ();

            base.OnCreateControl();

            if ((Tree > -1) && (Type > -1)) // Copy Mode
            {
                this.Text = MSG.Get(MSG_DLG.SEARCH_TREE_COPY);
                But_Create.Text = MSG.Get(MSG_BUT.COPY);
            }
        }
        protected override void Load_MSG()
        {
            this.Text = MSG.Get(MSG_DLG.SEARCH_TREE_CREATE);

            Lab_Bez.Text = MSG.Get(MSG_LAB.BEZ);
            Lab_Typ.Text = MSG.Get(MSG_LAB.TYP);
            CB_Sort_ABC.Text = MSG.Get(MSG_LAB.SORT_ABC);
            CB_HasGraphicalChildNodes.Text = MSG.Get(MSG_LAB.GRAPHICAL_CHILD_NODES);
            But_Create.Text = MSG.Get(MSG_BUT.CREATE);

            base.Load_MSG();
        }
	    #endregion

	    #region Designer generierter Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.Lab_Bez = new Lanvolia.Client.Custom.LANVOLIALabel();
            this.Txt_Bez = new Lanvolia.Client.Custom.LANVOLIATextEditor();
            this.Lab_Typ = new Lanvolia.Client.Custom.LANVOLIALabel();
            this.DD_Typ = new Lanvolia.Client.Custom.LANVOLIACombo();
            this.But_Create = new Lanvolia.Client.Custom.LANVOLIAButton();
            this.CB_Sort_ABC = new Lanvolia.Client.Custom.LANVOLIACheckEditor();
            this.CB_HasGraphicalChildNodes = new Lanvolia.Client.Custom.LANVOLIACheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DD_Typ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Sort_ABC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_HasGraphicalChildNodes)).BeginInit();
            this.SuspendLayout();
            // 
            // Lab_Bez
            // 
            this.Lab_Bez.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.TextVAlignAsString = "Middle";
            this.Lab_Bez.Appearance = appearance1;
            this.Lab_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Bez.Location = new System.Drawing.Point(12, 12);
            this.Lab_Bez.Name = "Lab_Bez";
            this.Lab_Bez.Size = new System.Drawing.Size(100, 25);
            this.Lab_Bez.TabIndex = 0;
            this.Lab_Bez.Text = "Lab_Bez";
            // 
            // Txt_Bez
            // 
            this.Txt_Bez.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Bez.AutoSize = false;
            this.Txt_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Bez.Location = new System.Drawing.Point(118, 12);
            this.Txt_Bez.MaxLength = 60;
            this.Txt_Bez.Name = "Txt_Bez";
            this.Txt_Bez.RegExp = null;
            this.Txt_Bez.Size = new System.Drawing.Size(255, 25);
            this.Txt_Bez.TabIndex = 1;
            // 
            // Lab_Typ
            // 
            this.Lab_Typ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.TextVAlignAsString = "Middle";
            this.Lab_Typ.Appearance = appearance2;
            this.Lab_Typ.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Typ.Location = new System.Drawing.Point(12, 43);
            this.Lab_Typ.Name = "Lab_Typ";
            this.Lab_Typ.Size = new System.Drawing.Size(100, 25);
            this.Lab_Typ.TabIndex = 2;
            this.Lab_Typ.Text = "Lab_Typ";
            // 
            // DD_Typ
            // 
            this.DD_Typ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DD_Typ.AutoSize = false;
            this.DD_Typ.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridBand1.ColHeadersVisible = false;
            this.DD_Typ.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.DD_Typ.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.DD_Typ.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DD_Typ.Location = new System.Drawing.Point(118, 43);
            this.DD_Typ.Name = "DD_Typ";
            this.DD_Typ.Size = new System.Drawing.Size(255, 25);
            this.DD_Typ.TabIndex = 3;
            this.DD_Typ.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DD_Typ_InitializeLayout);
            this.DD_Typ.ValueChanged += new System.EventHandler(this.DD_Typ_ValueChanged);
            // 
            // But_Create
            // 
            this.But_Create.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.But_Create.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.But_Create.Location = new System.Drawing.Point(288, 146);
            this.But_Create.Name = "But_Create";
            this.But_Create.Size = new System.Drawing.Size(85, 25);
            this.But_Create.TabIndex = 6;
            this.But_Create.Text = "But_Create";
            this.But_Create.Click += new System.EventHandler(this.But_Create_Click);
            // 
            // CB_Sort_ABC
            // 
            this.CB_Sort_ABC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CB_Sort_ABC.Location = new System.Drawing.Point(12, 80);
            this.CB_Sort_ABC.Name = "CB_Sort_ABC";
            this.CB_Sort_ABC.ReadOnly = false;
            this.CB_Sort_ABC.Size = new System.Drawing.Size(361, 25);
            this.CB_Sort_ABC.TabIndex = 4;
            this.CB_Sort_ABC.Text = "CB_Sort_ABC";
            // 
            // CB_HasGraphicalChildNodes
            // 
            this.CB_HasGraphicalChildNodes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CB_HasGraphicalChildNodes.Location = new System.Drawing.Point(12, 111);
            this.CB_HasGraphicalChildNodes.Name = "CB_HasGraphicalChildNodes";
            this.CB_HasGraphicalChildNodes.ReadOnly = false;
            this.CB_HasGraphicalChildNodes.Size = new System.Drawing.Size(361, 25);
            this.CB_HasGraphicalChildNodes.TabIndex = 5;
            this.CB_HasGraphicalChildNodes.Text = "CB_HasGraphicalChildNodes";
            this.CB_HasGraphicalChildNodes.Visible = false;
            // 
            // DlgCreateTreeParts
            // 
            this.AcceptButton = this.But_Create;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(385, 183);
            this.Controls.Add(this.CB_HasGraphicalChildNodes);
            this.Controls.Add(this.CB_Sort_ABC);
            this.Controls.Add(this.But_Create);
            this.Controls.Add(this.DD_Typ);
            this.Controls.Add(this.Lab_Typ);
            this.Controls.Add(this.Txt_Bez);
            this.Controls.Add(this.Lab_Bez);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgCreateTreeParts";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DlgCreateTreeParts";
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DD_Typ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Sort_ABC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_HasGraphicalChildNodes)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        #region Events

        private void DD_Typ_ValueChanged(object sender, EventArgs e)
        {
            // But_Create_Click sends the checkbox state only while it is visible, so a type that
            // disallows graphical child nodes always sends false.
            CB_HasGraphicalChildNodes.Visible = Convert.ToBoolean(DD_Typ.SelectedRow.Cells["graphical_child_nodes_allowed"].Value);
        }

        private void DD_Typ_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Parzelle entfernen
            DD_Typ.DisplayLayout.Bands[0].ColumnFilters["typeid"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.NotEquals, 5m);
            // Both columns stay in the data source, where ValueMember and DD_Typ_ValueChanged read
            // them, but they are not shown in the dropdown.
            DD_Typ.DisplayLayout.Bands[0].Columns["typeid"].Hidden = true;
            DD_Typ.DisplayLayout.Bands[0].Columns["graphical_child_nodes_allowed"].Hidden = true;
        }
        #endregion
        
        #region Funktions

        private void Load_Typ()
        {
            // Only the first table of the returned DataSet is used as the combo's rows.
            DataTable Temp_Tab = Globals.Services.Tree_Parts.Get_TreeTypes(MainApp.DataModule.Settings.SprNrApp).Tables[0];
            DD_Typ.DataSource = Temp_Tab;

			DD_Typ.DisplayMember = "BEZ";
			DD_Typ.ValueMember = "TYPEID";

			// Preselects the first type so the combo has a value in create mode.
			DD_Typ.ActiveRow = DD_Typ.Rows[0];

            // Create Copy of Tree with Type (Set Type)
            if ((Tree > -1) && (Type > -1))
            {
                // Selects the row whose TYPEID matches Type, then disables the combo so the copy
                // keeps the source tree's type.
                DD_Typ.Value = Type;
                DD_Typ.Enabled = false;
            }
        }
        

        #endregion

        private void But_Create_Click(object sender, EventArgs e)
        {
            // The trimmed name is written back, so the length check and the service both see it;
            // for example "  Ab " becomes "Ab", length 2, compared with MainApp.Min_Chars.
            Txt_Bez.Text = Txt_Bez.Text.Trim();

            if (Txt_Bez.Text.Length < MainApp.Min_Chars)
            {
                MessageBox.Show(this, MSG.Get(MSG_ERR.ENTER_MIN_CHARS_CREATE), MSG.Get(MSG_DLG.ERROR), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Txt_Bez.Focus();
                return;
            }

            this.Enabled = false;
            MyCursor.SetWaitCursor();
            // Repaints the disabled form and wait cursor before the blocking service call starts.
            this.Refresh();

            try
            {

            if ((Tree > -1) && (Type > -1)) // Copy Mode
            {
                // The sort flag goes to Copy_Tree, and when it is checked the whole new tree is
                // also sorted, starting at node 0 with its sub-nodes.
                decimal New_Tree = Globals.Services.Tree_Parts.Copy_Tree(Tree, Globals.User.LID, Globals.User.Sprache_Data, Txt_Bez.Text, CB_Sort_ABC.Checked);
                if (CB_Sort_ABC.Checked)
                {
                    Globals.Services.Tree_Parts.Sort_Node_ABC_With_Sub(New_Tree, 0, Globals.User.LID, Globals.User.Sprache_Data);
                }
            }
            else
            {
                Globals.Services.Tree_Parts.Create_Tree((decimal)DD_Typ.Value, Globals.User.LID, Globals.User.Sprache_Data, Txt_Bez.Text, CB_Sort_ABC.Checked, CB_HasGraphicalChildNodes.Visible ? CB_HasGraphicalChildNodes.Checked : false);
            }

            }
            finally
            {
                // Restores the cursor and form even if the service throws; the exception then
                // propagates, DialogResult is not set, and the dialog stays open.
                MyCursor.SetDefaultCursor();
                this.Enabled = true;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();

        }
	}
}
