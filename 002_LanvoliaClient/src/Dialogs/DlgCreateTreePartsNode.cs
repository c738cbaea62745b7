/*
 * Adds one named node under ParentNode in Tree; the caller sets Tree, ParentNode, SortABC and
 * GraphicalChildNodesAllowed before showing it. On Create, the name is trimmed and length-checked,
 * and the node is created through the tree-parts service. If SortABC is set, the parent's children
 * are then sorted alphabetically, and the dialog closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Lanvolia.Client.Custom;
using Lanvolia.Client.Globals;

namespace Lanvolia.Client.Dialogs
{
	public class DlgCreateTreePartsNode : LANVOLIAForm
	{
		#region Attributes
        private LANVOLIAButton But_Create;
		private LANVOLIATextEditor Txt_Bez;
		private LANVOLIALabel Lab_Bez;
		private System.ComponentModel.Container components = null;
        private LANVOLIACheckEditor CB_HasGraphicalChildNodes;

        /// <summary>
        /// Has no backing field: the value is the checkbox's visibility, which also decides whether
        /// its checked state is sent to Create_Node.
        /// </summary>
        public bool GraphicalChildNodesAllowed
        {
            set
            {
                CB_HasGraphicalChildNodes.Visible = value;
            }

            get
            {
                return CB_HasGraphicalChildNodes.Visible;
            }
        }

        /// <summary>
        /// Read only after the node is created, to decide whether the parent's children are
        /// re-sorted.
        /// </summary>
        public bool SortABC;
        /// <summary>
        /// Tree and ParentNode default to -1 and are passed to the service without a check.
        /// </summary>
        public decimal Tree = -1;
	    public decimal ParentNode = -1;
	    #endregion

		public DlgCreateTreePartsNode()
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
        protected override void Load_MSG()
        {
            this.Text = MSG.Get(MSG_DLG.NODE_CREATE);

            Lab_Bez.Text = MSG.Get(MSG_LAB.BEZ);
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.But_Create = new Lanvolia.Client.Custom.LANVOLIAButton();
            this.Txt_Bez = new Lanvolia.Client.Custom.LANVOLIATextEditor();
            this.Lab_Bez = new Lanvolia.Client.Custom.LANVOLIALabel();
            this.CB_HasGraphicalChildNodes = new Lanvolia.Client.Custom.LANVOLIACheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_HasGraphicalChildNodes)).BeginInit();
            this.SuspendLayout();
            // 
            // But_Create
            // 
            this.But_Create.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.But_Create.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.But_Create.Location = new System.Drawing.Point(276, 12);
            this.But_Create.Name = "But_Create";
            this.But_Create.Size = new System.Drawing.Size(85, 25);
            this.But_Create.TabIndex = 3;
            this.But_Create.Text = "But_Create";
            this.But_Create.Click += new System.EventHandler(this.But_Create_Click);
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
            this.Txt_Bez.Size = new System.Drawing.Size(152, 25);
            this.Txt_Bez.TabIndex = 1;
            // 
            // Lab_Bez
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.Lab_Bez.Appearance = appearance2;
            this.Lab_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Bez.Location = new System.Drawing.Point(12, 12);
            this.Lab_Bez.Name = "Lab_Bez";
            this.Lab_Bez.Size = new System.Drawing.Size(100, 25);
            this.Lab_Bez.TabIndex = 0;
            this.Lab_Bez.Text = "Lab_Bez";
            // 
            // CB_HasGraphicalChildNodes
            // 
            this.CB_HasGraphicalChildNodes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CB_HasGraphicalChildNodes.Location = new System.Drawing.Point(12, 43);
            this.CB_HasGraphicalChildNodes.Name = "CB_HasGraphicalChildNodes";
            this.CB_HasGraphicalChildNodes.ReadOnly = false;
            this.CB_HasGraphicalChildNodes.Size = new System.Drawing.Size(347, 25);
            this.CB_HasGraphicalChildNodes.TabIndex = 2;
            this.CB_HasGraphicalChildNodes.Text = "CB_HasGraphicalChildNodes";
            this.CB_HasGraphicalChildNodes.Visible = false;
            // 
            // DlgCreateTreePartsNode
            // 
            this.AcceptButton = this.But_Create;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(371, 75);
            this.Controls.Add(this.CB_HasGraphicalChildNodes);
            this.Controls.Add(this.But_Create);
            this.Controls.Add(this.Txt_Bez);
            this.Controls.Add(this.Lab_Bez);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgCreateTreePartsNode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DlgCreateTreePartsNode";
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_HasGraphicalChildNodes)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private void But_Create_Click(object sender, EventArgs e)
        {
            // The trimmed name is written back, so both the Min_Chars check and Create_Node use
            // it.
            Txt_Bez.Text = Txt_Bez.Text.Trim();

            if (Txt_Bez.Text.Length < MainApp.Min_Chars)
            {
                MessageBox.Show(this, MSG.Get(MSG_ERR.ENTER_MIN_CHARS_CREATE), MSG.Get(MSG_DLG.ERROR), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Txt_Bez.Focus();
                return;
            }

            // No wait cursor or try/finally here; if the call throws, the dialog stays open
            // without a DialogResult.
            Globals.Services.Tree_Parts.Create_Node(Tree, ParentNode, Globals.User.LID, Globals.User.Sprache_Data, Txt_Bez.Text, GraphicalChildNodesAllowed ? CB_HasGraphicalChildNodes.Checked : false);
            
            if (SortABC)
            {
                // Sorting runs after creation so that the new node is placed among its siblings.
                Globals.Services.Tree_Parts.Sort_Child_Node_ABC(Tree, ParentNode, Globals.User.LID, Globals.User.Sprache_Data);
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
