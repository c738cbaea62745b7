/*
 * Wraps a single Tree_QS tree in a user control and forwards loading, clearing, node renaming,
 * tree selection, edit mode and the own-tree flag to it. The tree is created in
 * InitializeComponent, so every forwarding member depends on the constructor having run first.
 * When the application is running, OnCreateControl passes this control's Owner down to the tree.
 * In script editor startup mode that step is skipped and the tree keeps no owner.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;

namespace Lanvolia.Client.Custom
{
	/// <summary>
	/// Summary description for Prop_QS.
	/// </summary>
	public class Prop_QS : LANVOLIAControl
	{
		private Tree_QS				Tree_QS;
		/// <summary>
		/// Stays -1 until the Tree property is set.
		/// </summary>
		private decimal				TreeID						= -1;
		private System.ComponentModel.Container components		= null;

		public Prop_QS()
		{
			// This call is required by the Windows.Forms Designer.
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
		protected override void OnCreateControl()
		{
			base.OnCreateControl();		
			if (!MainApp.Run)	//Script Editor Startup Mode
			{
				return;
			}
			Tree_QS.Owner = Owner;			// components need owner for using common error-functions!
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
			this.Tree_QS = new Lanvolia.Client.Custom.Tree_QS();
			((System.ComponentModel.ISupportInitialize)(this.Tree_QS)).BeginInit();
			this.SuspendLayout();
			// 
			// Tree_QS
			// 
			this.Tree_QS.AllowDrop = true;
			this.Tree_QS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			appearance1.FontData.Name = "Microsoft YaHei";
			appearance1.FontData.SizeInPoints = 9F;
			this.Tree_QS.Appearance = appearance1;
			this.Tree_QS.FullRowSelect = true;
			this.Tree_QS.HideSelection = false;
			this.Tree_QS.Location = new System.Drawing.Point(3, 3);
			this.Tree_QS.Name = "Tree_QS";
			_override1.ImageSize = new System.Drawing.Size(48, 48);
			this.Tree_QS.Override = _override1;
			this.Tree_QS.Size = new System.Drawing.Size(362, 490);
			this.Tree_QS.TabIndex = 0;
			// 
			// Prop_QS
			// 
			this.Controls.Add(this.Tree_QS);
			this.Name = "Prop_QS";
			this.Size = new System.Drawing.Size(368, 496);
			((System.ComponentModel.ISupportInitialize)(this.Tree_QS)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public void Load_QS()
		{
			Tree_QS.Load_QS();
		}
		public decimal Tree
		{
			get{return TreeID;}
			set
			{	
				// Stores the id locally for the getter and pushes the same value to the inner tree
				// in one chained assignment.
				Tree_QS.TreeID = TreeID = value;
				
			}
		}
		public override bool EditMode
		{
			get {return base.EditMode;}
			set
			{
				base.EditMode = value;
				// Base edit mode and the tree's edit mode are kept in step, so both always hold
				// the last value set here.
				Tree_QS.EditMode = value;	
			}
		}
		public bool IsOwnTree
		{
			get {return Tree_QS.IsOwnTree;}
			set {Tree_QS.IsOwnTree = value;}
		}
		public void Clear()
		{
			Tree_QS.Nodes.Clear();
		}
		public void Set_Node_Bez(decimal node, string bez)
		{
			Tree_QS.Set_Node_Bez(node,bez);
		}

	}
}
