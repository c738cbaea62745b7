using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.MasterData;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;

namespace Lanvolia.Client.Custom
{
	/// <summary>
	/// The groups of one search tree (Prop_Group in DlgTreeParts): the groups on the first level,
	/// the tree nodes in each group on the second. Nodes are put into a group by dragging them from
	/// Tree_Parts onto it.
	/// </summary>
	public class Tree_Group : LANVOLIATree
	{
		readonly Menu.CM_Tree_Group CM	= new Menu.CM_Tree_Group();

		/// <summary>
		/// The tree whose groups are shown (id, own tree, maximum number of groups); null for none.
		/// </summary>
		public SearchTreeMetaData TreeMetaData;

		public Tree_Group()
		{
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			if ( !MainApp.Run )
			{
				return;
			}

			ContextMenu		= CM;
			CM.Mode			= 1;
			CM.Owner		= this;

			CM.Set_Functions();
		}

		private decimal TreeID
		{
			get { return TreeMetaData == null ? Decimal.MinusOne : TreeMetaData.TreeID; }
		}

		/// <summary>
		/// Groups are changed under the same rights as the search tree itself.
		/// </summary>
		private bool Can_Edit
		{
			get { return EditMode && TreeMetaData != null && TreeMetaData.IsOwnTree && MainApp.DataModule.CurrentUser.HasModule( EModules.TREEPARTS_IMPORT_EXPORT ) == 1; }
		}

		/// <summary>
		/// The group a node belongs to: its own id on the first level, its parent's below.
		/// </summary>
		private static decimal GrpID( UltraTreeNode node )
		{
			return ( decimal ) ( node.Level == 0 ? node.Tag : node.Parent.Tag );
		}

		public void Load_Groups()
		{
			this.Nodes.Clear();

			if ( TreeID < 0 )
			{
				return;
			}

			foreach ( DataRow grp in Services.Tree_Parts.Get_Tree_Groups( TreeID, User.LID, User.Sprache_Data ).Tables[ 0 ].Rows )
			{
				UltraTreeNode node		= new UltraTreeNode();

				node.Tag				= Convert.ToDecimal( grp[ "grpid" ] );
				node.Text				= Convert.ToString( grp[ "bez" ] );

				this.Nodes.Add( node );

				foreach ( DataRow dr in Services.Tree_Parts.Get_Tree_Group_Nodes( TreeID, ( decimal ) node.Tag, User.LID, User.Sprache_Data ).Tables[ 0 ].Rows )
				{
					UltraTreeNode child	= new UltraTreeNode();

					child.Tag			= Convert.ToDecimal( dr[ "node" ] );
					child.Text			= Convert.ToString( dr[ "bez" ] );

					node.Nodes.Add( child );
				}
			}
		}

		protected override void OnMouseDown( MouseEventArgs e )
		{
			if ( e.Button == MouseButtons.Right && MainApp.Run )
			{
				// A right click selects the node under the pointer, so the menu works on it; on
				// empty space only New and Sort are offered.
				UltraTreeNode node		= this.GetNodeFromPoint( e.X, e.Y );

				this.SelectedNodes.Clear();

				if ( node != null )
				{
					node.Selected		= true;
				}

				CM.HideAll();

				if ( Can_Edit )
				{
					// The tree's metadata caps the number of groups.
					CM.New.Visible		= this.Nodes.Count < TreeMetaData.MaxCountGroups;
					CM.Delete.Visible	= node != null;
					CM.Sort.Visible		= ( node == null || node.Level == 0 ? this.Nodes : node.Parent.Nodes ).Count > 1;
				}

				if ( node != null && node.Level == 0 && EditMode && MainApp.DataModule.CurrentUser.HasModule( EModules.TRANSLATION ) == 1 )
				{
					CM.Trans.Visible	= true;
				}
			}

			base.OnMouseDown( e );
		}

		#region CM Methods

		public void New( object sender, EventArgs e )
		{
			DlgCreateGroupTree dlg	= new DlgCreateGroupTree();

			dlg.TreeID				= TreeID;

			if ( dlg.ShowDialog( Owner ) == DialogResult.OK )
			{
				Load_Groups();
			}
		}

		/// <summary>
		/// Deletes the selected group, or takes the selected node out of its group.
		/// </summary>
		public void Delete( object sender, EventArgs e )
		{
			if ( this.SelectedNodes.Count < 1 )
			{
				return;
			}

			if ( MessageBox.Show( this, MSG.Get( MSG_ERR.CONFIRM_DELETE ), MSG.Get( MSG_DLG.WARNING ), MessageBoxButtons.YesNo, MessageBoxIcon.Warning ) == DialogResult.No )
			{
				return;
			}

			UltraTreeNode node		= this.SelectedNodes[ 0 ];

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
		/// Sorts the nodes of a group when one of them is selected (DlgSort mode 6, Data tree and
		/// group), else the groups of the tree (mode 5).
		/// </summary>
		public void Sort( object sender, EventArgs e )
		{
			DlgSort dlg				= new DlgSort();

			if ( this.SelectedNodes.Count > 0 && this.SelectedNodes[ 0 ].Level > 0 )
			{
				dlg.Mode			= 6;
				dlg.Data			= new object[] { TreeID, GrpID( this.SelectedNodes[ 0 ] ) };
			}
			else
			{
				dlg.Mode			= 5;
				dlg.Data			= new object[] { TreeID };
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
			if ( this.SelectedNodes.Count < 1 || this.SelectedNodes[ 0 ].Level != 0 )
			{
				return;
			}

			UltraTreeNode node		= this.SelectedNodes[ 0 ];
			DlgTrans dlg			= new DlgTrans();

			dlg.Mode				= 6;
			dlg.Data				= new object[] { TreeID, ( decimal ) node.Tag };

			dlg.Load_Data();

			if ( dlg.ShowDialog( Owner ) == DialogResult.OK )
			{
				node.Text			= dlg.Bez;
			}
		}

		#endregion

		/// <summary>
		/// Shows the new name of a tree node wherever it stands in a group.
		/// </summary>
		public void Set_Node_Bez( decimal node, string bez )
		{
			foreach ( UltraTreeNode grp in this.Nodes )
			{
				foreach ( UltraTreeNode child in grp.Nodes )
				{
					if ( ( decimal ) child.Tag == node )
					{
						child.Text		= bez;
					}
				}
			}
		}

		#region Drag and drop from Tree_Parts

		/// <summary>
		/// The group under the pointer, when the dragged entries are nodes of Tree_Parts.
		/// </summary>
		private UltraTreeNode Drop_Target( DragEventArgs e )
		{
			if ( !Can_Edit || !e.Data.GetDataPresent( typeof( UltraTreeNode[] ) ) )
			{
				return null;
			}

			Point pt				= this.PointToClient( new Point( e.X, e.Y ) );

			return this.GetNodeFromPoint( pt.X, pt.Y );
		}

		protected override void OnDragOver( DragEventArgs e )
		{
			// Tree_Parts offers its nodes for moving only, so Move is the effect that lets them
			// drop; they stay in the search tree all the same.
			e.Effect				= Drop_Target( e ) != null ? DragDropEffects.Move : DragDropEffects.None;

			base.OnDragOver( e );
		}

		protected override void OnDragDrop( DragEventArgs e )
		{
			UltraTreeNode target	= Drop_Target( e );

			if ( target != null )
			{
				decimal grpid		= GrpID( target );

				foreach ( UltraTreeNode dragged in ( UltraTreeNode[] ) e.Data.GetData( typeof( UltraTreeNode[] ) ) )
				{
					LANVOLIA.Program.Service.Tree_Parts.Treenode tn	= dragged.Tag as LANVOLIA.Program.Service.Tree_Parts.Treenode;

					// Only nodes of this tree can stand in its groups.
					if ( tn != null && tn.IsNode && tn.TreeID == TreeID )
					{
						Services.Tree_Parts.Add_Tree_Group_Node( TreeID, grpid, tn.Node );
					}
				}

				Load_Groups();
			}

			base.OnDragDrop( e );
		}

		#endregion
	}
}
