/*
 * A user control whose only child, a Tree_Group that fills it, does all the work. TreeMetaData,
 * EditMode, Load_Groups and Set_Node_Bez pass straight through to the tree, and Clear removes its
 * nodes. The tree receives this control's Owner once the control is created.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.MasterData;
using Lanvolia.Client.Globals;
using LANVOLIA.Client.V2;

namespace Lanvolia.Client.Custom
{
    /// <summary>
    /// Summary description for Prop_Group.
    /// </summary>
    public class Prop_Group : LANVOLIAControl
    {
        private Tree_Group Tree_Group;
        private readonly System.ComponentModel.Container components;
        
        /// <summary>
        /// Constructor
        /// </summary>
		public Prop_Group()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.Tree_Group = new Tree_Group();
            ((System.ComponentModel.ISupportInitialize)(this.Tree_Group)).BeginInit();
            this.SuspendLayout();
            // 
            // Tree_Group
            // 
            this.Tree_Group.AllowDrop = true;
            this.Tree_Group.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.FontData.Name = "Microsoft YaHei";
            appearance1.FontData.SizeInPoints = 9F;
            this.Tree_Group.Appearance = appearance1;
            this.Tree_Group.FullRowSelect = true;
            this.Tree_Group.HideSelection = false;
            this.Tree_Group.Location = new System.Drawing.Point(3, 3);
            this.Tree_Group.Name = "Tree_Group";
            this.Tree_Group.Size = new System.Drawing.Size(138, 138);
            this.Tree_Group.TabIndex = 0;
            // 
            // Prop_Group
            // 
            this.Controls.Add(this.Tree_Group);
            this.Name = "Prop_Group";
            this.Size = new System.Drawing.Size(144, 144);
            ((System.ComponentModel.ISupportInitialize)(this.Tree_Group)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// No value is stored here; reading and writing both go to the tree.
        /// </summary>
        public SearchTreeMetaData TreeMetaData
        {
            get
            {
                return this.Tree_Group.TreeMetaData;
            }
            set
            {
                this.Tree_Group.TreeMetaData = value;
            }
        }

        /// <summary>
        /// Weist dem Base-Control die entsprechende Owner Instanz zu
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // When MainApp.Run is false, the tree is given no Owner.
            if (!MainApp.Run) return;

            this.Tree_Group.Owner = Owner;
        }
		#region "Set Properties"

		public override bool EditMode
		{
			get
			{
				return base.EditMode;
			}
			set
			{
				base.EditMode = value;
				// The tree follows the same edit mode as this control.
				this.Tree_Group.EditMode = value;
			}
		}

		#endregion

		#region "Init. Data"

		public void Load_Groups()
		{
			this.Tree_Group.Load_Groups();
		}

		public void Clear()
		{
            // Only the tree's nodes are removed here; TreeMetaData is not reset.
            this.Tree_Group.Nodes.Clear();
		}

		public void Set_Node_Bez(decimal node, string bez)
		{
			this.Tree_Group.Set_Node_Bez(node, bez);
		}
		#endregion
    }
}
