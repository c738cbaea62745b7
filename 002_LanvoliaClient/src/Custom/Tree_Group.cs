using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;

namespace Lanvolia.Client.Custom
{
	/// <summary>
	/// The groups of one search tree (Prop_Group in DlgTreeParts): the groups on the first
	/// level, the tree nodes of each group on the second. Nodes are put into a group by dragging
	/// them from Tree_Parts onto it. The tree and its limits come from TreeMetaData.
	/// </summary>
	public class Tree_Group : LANVOLIATree
	{
		readonly Menu.CM_Tree_Group CM = new Menu.CM_Tree_Group();

		public LANVOLIA.V2.Datatypes.MasterData.SearchTreeMetaData TreeMetaData;

		public Tree_Group()
		{
		}

		private decimal TreeID
		{
			get { return TreeMetaData == null ? -1 : TreeMetaData.TreeID; }
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			if ( !MainApp.Run )
			{
				return;
			}

			ContextMenu	= CM;
			CM.Mode		= 1;
			CM.Owner	= this;
			CM.Set_Functions();
		}

		private bool CanEdit
		{
			get { return EditMode && TreeMetaData != null && TreeMetaData.IsOwnTree && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled; }
		}

		/// <summary>A tree takes no more groups than its MaxCountGroups (0 = no limit).</summary>
		private bool CanAdd
		{
			get { return CanEdit && ( TreeMetaData.MaxCountGroups <= 0 || Nodes.Count < TreeMetaData.MaxCountGroups ); }
		}

		/// <summary>The group of a node on either level.</summary>
		private static decimal GrpID( UltraTreeNode node )
		{
			return node.Level == 0 ? ( decimal ) node.Tag : ( decimal ) node.Parent.Tag;
		}

		public void Load_Groups()
		{
			Nodes.Clear();
			CM.HideAll();

			if ( TreeID < 0 )
			{
				return;
			}

			foreach ( DataRow grp in Services.Tree_Parts.Get_Tree_Groups( TreeID, User.LID, User.Sprache_Data ).Tables[ 0 ].Rows )
			{
				decimal grpid			= Convert.ToDecimal( grp[ "grpid" ] );
				UltraTreeNode grpNode	= Nodes.Add( "GRP" + grpid, Convert.ToString( grp[ "bez" ] ) );
				grpNode.Tag				= grpid;

				foreach ( DataRow n in Services.Tree_Parts.Get_Tree_Group_Nodes( TreeID, grpid, User.LID, User.Sprache_Data ).Tables[ 0 ].Rows )
				{
					UltraTreeNode child	= grpNode.Nodes.Add( "GRP" + grpid + "_" + n[ "node" ], Convert.ToString( n[ "bez" ] ) );
					child.Tag			= Convert.ToDecimal( n[ "node" ] );
				}
			}

			if ( CanEdit )
			{
				CM.New.Visible	= CanAdd;
				CM.Sort.Visible	= Nodes.Count > 1;
			}
		}

		protected override void OnBeforeSelect( BeforeSelectEventArgs e )
		{
			base.OnBeforeSelect( e );

			CM.HideAll();

			if ( !CanEdit )
			{
				return;
			}

			CM.New.Visible		= CanAdd;
			CM.Sort.Visible		= Nodes.Count > 1;

			if ( e.NewSelections.Count > 0 )
			{
				UltraTreeNode node	= e.NewSelections[ 0 ];

				CM.Delete.Visible	= true;
				CM.Trans.Visible	= node.Level == 0;
				CM.Sort.Visible		= node.Level == 0 ? Nodes.Count > 1 || node.Nodes.Count > 1 : node.Parent.Nodes.Count > 1;
			}
		}

		public void New( object sender, EventArgs e )
		{
			DlgCreateGroupTree dlg = new DlgCreateGroupTree();
			dlg.TreeID			= TreeID;

			if ( dlg.ShowDialog( Owner ) == DialogResult.OK )
			{
				Load_Groups();
			}
		}

		/// <summary>
		/// Takes the selected node out of its group, or deletes the selected group from the tree.
		/// </summary>
		public void Delete( object sender, EventArgs e )
		{
			if ( SelectedNodes.Count < 1 )
			{
				return;
			}

			if ( MessageBox.Show( this, MSG.Get( MSG_ERR.CONFIRM_DELETE ), MSG.Get( MSG_DLG.WARNING ), MessageBoxButtons.YesNo, MessageBoxIcon.Warning ) == DialogResult.No )
			{
				return;
			}

			UltraTreeNode node = SelectedNodes[ 0 ];

			if ( node.Level == 0 )
			{
				Services.Tree_Parts.Delete_Tree_Group( TreeID, ( decimal ) node.Tag );
			}
			else
			{
				Services.Tree_Parts.Delete_Tree_Group_Node( TreeID, GrpID( node ), ( decimal ) node.Tag );
			}

			Load_Groups();
		}

		/// <summary>
		/// Sorts the nodes of the selected group (DlgSort mode 6) when one of its nodes is
		/// selected, else the groups of the tree (mode 5).
		/// </summary>
		public void Sort( object sender, EventArgs e )
		{
			DlgSort dlg = new DlgSort();

			if ( SelectedNodes.Count > 0 && ( SelectedNodes[ 0 ].Level > 0 || Nodes.Count < 2 ) )
			{
				dlg.Mode	= 6;
				dlg.Data	= new object[] { TreeID, GrpID( SelectedNodes[ 0 ] ) };
			}
			else
			{
				dlg.Mode	= 5;
				dlg.Data	= new object[] { TreeID };
			}

			dlg.Load_Data();

			if ( dlg.ShowDialog( Owner ) == DialogResult.OK )
			{
				Load_Groups();
			}
		}

		/// <summary>
		/// Translates the name of the selected group (DlgTrans mode 6).
		/// </summary>
		public void Trans( object sender, EventArgs e )
		{
			if ( SelectedNodes.Count < 1 || SelectedNodes[ 0 ].Level != 0 )
			{
				return;
			}

			UltraTreeNode node	= SelectedNodes[ 0 ];
			DlgTrans dlg		= new DlgTrans();
			dlg.Mode			= 6;
			dlg.Data			= new object[] { TreeID, ( decimal ) node.Tag };
			dlg.Load_Data();

			if ( dlg.ShowDialog( Owner ) == DialogResult.OK )
			{
				node.Text = dlg.Bez;
			}
		}

		/// <summary>
		/// Shows the new name of a tree node wherever it stands in a group.
		/// </summary>
		public void Set_Node_Bez( decimal node, string bez )
		{
			foreach ( UltraTreeNode grp in Nodes )
			{
				foreach ( UltraTreeNode child in grp.Nodes )
				{
					if ( ( decimal ) child.Tag == node )
					{
						child.Text = bez;
					}
				}
			}
		}

		#region Drag and drop from Tree_Parts

		protected override void OnDragOver( DragEventArgs e )
		{
			base.OnDragOver( e );

			e.Effect = DragDropEffects.None;

			if ( CanEdit && e.Data.GetDataPresent( typeof( UltraTreeNode[] ) ) && DropTarget( e ) != null )
			{
				e.Effect = DragDropEffects.Copy;
			}
		}

		protected override void OnDragDrop( DragEventArgs e )
		{
			base.OnDragDrop( e );

			UltraTreeNode target = DropTarget( e );

			if ( !CanEdit || target == null || !e.Data.GetDataPresent( typeof( UltraTreeNode[] ) ) )
			{
				return;
			}

			decimal grpid = GrpID( target );

			foreach ( UltraTreeNode dragged in ( UltraTreeNode[] ) e.Data.GetData( typeof( UltraTreeNode[] ) ) )
			{
				LANVOLIA.Program.Service.Tree_Parts.Treenode tn = dragged.Tag as LANVOLIA.Program.Service.Tree_Parts.Treenode;

				// Only nodes of this tree can be put into its groups.
				if ( tn != null && tn.IsNode && tn.TreeID == TreeID )
				{
					Services.Tree_Parts.Add_Tree_Group_Node( TreeID, grpid, tn.Node );
				}
			}

			Load_Groups();
		}

		private UltraTreeNode DropTarget( DragEventArgs e )
		{
			return GetNodeFromPoint( PointToClient( new Point( e.X, e.Y ) ) );
		}

		#endregion
	}
}
