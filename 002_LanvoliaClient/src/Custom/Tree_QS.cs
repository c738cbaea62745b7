using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;

namespace Lanvolia.Client.Custom
{
	/// <summary>
	/// The quick starts of one search tree (Prop_QS in DlgTreeParts): the quick starts on the first
	/// level, the tree nodes each of them leads to on the second. Nodes are put into a quick start
	/// by dragging them from Tree_Parts onto it.
	/// </summary>
	public class Tree_QS : LANVOLIATree
	{
		readonly Menu.CM_Tree_QS CM	= new Menu.CM_Tree_QS();

		/// <summary>
		/// The search tree whose quick starts are shown; -1 for none.
		/// </summary>
		public decimal TreeID		= Decimal.MinusOne;

		/// <summary>
		/// True when the tree belongs to the user's LID. Only then can its quick starts be changed.
		/// </summary>
		public bool IsOwnTree;

		public Tree_QS()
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

		/// <summary>
		/// Quick starts are changed under the same rights as the search tree itself.
		/// </summary>
		private bool Can_Edit
		{
			get { return EditMode && IsOwnTree && TreeID >= 0 && MainApp.DataModule.CurrentUser.HasModule( EModules.TREEPARTS_IMPORT_EXPORT ) == 1; }
		}

		/// <summary>
		/// The quick start a node belongs to: its own id on the first level, its parent's below.
		/// </summary>
		private static decimal QSID( UltraTreeNode node )
		{
			return ( decimal ) ( node.Level == 0 ? node.Tag : node.Parent.Tag );
		}

		public void Load_QS()
		{
			this.Nodes.Clear();

			if ( TreeID < 0 )
			{
				return;
			}

			foreach ( DataRow qs in Services.Tree_Parts.Get_QS_Tree( TreeID, User.LID, User.Sprache_Data ).Tables[ 0 ].Rows )
			{
				decimal qsid			= Convert.ToDecimal( qs[ "qsid" ] );
				UltraTreeNode node		= new UltraTreeNode();

				node.Tag				= qsid;
				node.Text				= Convert.ToString( qs[ "bez" ] );

				// The icons are the ones loaded at start (Res_Get.Load_ImgQS); a quick start without
				// one is shown by name only.
				Image image				= MainApp.ResGet.Image_QS( qsid );

				if ( image != null )
				{
					node.LeftImages.Add( image );
				}

				this.Nodes.Add( node );

				foreach ( DataRow dr in Services.Tree_Parts.Get_QS_Tree_Nodes( qsid, TreeID, User.LID, User.Sprache_Data ).Tables[ 0 ].Rows )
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
					CM.New.Visible		= true;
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
			DlgCreateQSTree dlg		= new DlgCreateQSTree();

			dlg.TreeID				= TreeID;

			if ( dlg.ShowDialog( Owner ) == DialogResult.OK )
			{
				Load_QS();
			}
		}

		/// <summary>
		/// Deletes the selected quick start from the tree, or takes the selected node out of its
		/// quick start.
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
				Services.Tree_Parts.Delete_QS_Tree( TreeID, ( decimal ) node.Tag );
			}
			else
			{
				Services.Tree_Parts.Delete_QS_Tree_Node( TreeID, QSID( node ), ( decimal ) node.Tag );
			}

			Load_QS();
		}

		/// <summary>
		/// Sorts the nodes of a quick start when one of them is selected (DlgSort mode 4, Data tree
		/// and quick start), else the quick starts of the tree (mode 3).
		/// </summary>
		public void Sort( object sender, EventArgs e )
		{
			DlgSort dlg				= new DlgSort();

			if ( this.SelectedNodes.Count > 0 && this.SelectedNodes[ 0 ].Level > 0 )
			{
				dlg.Mode			= 4;
				dlg.Data			= new object[] { TreeID, QSID( this.SelectedNodes[ 0 ] ) };
			}
			else
			{
				dlg.Mode			= 3;
				dlg.Data			= new object[] { TreeID };
			}

			dlg.Load_Data();

			if ( dlg.ShowDialog( Owner ) == DialogResult.OK )
			{
				Load_QS();
			}
		}

		/// <summary>
		/// Translates the name the selected quick start has in this tree (DlgTrans mode 4). The
		/// master LID translates the quick start's standard name instead (mode 5), which every
		/// tree shows that keeps it.
		/// </summary>
		public void Trans( object sender, EventArgs e )
		{
			if ( this.SelectedNodes.Count < 1 || this.SelectedNodes[ 0 ].Level != 0 )
			{
				return;
			}

			UltraTreeNode node		= this.SelectedNodes[ 0 ];
			DlgTrans dlg			= new DlgTrans();

			if ( User.LID == MainApp.LID_TCD )
			{
				dlg.Mode			= 5;
				dlg.Data			= new object[] { ( decimal ) node.Tag };
			}
			else
			{
				dlg.Mode			= 4;
				dlg.Data			= new object[] { TreeID, ( decimal ) node.Tag };
			}

			dlg.Load_Data();

			if ( dlg.ShowDialog( Owner ) == DialogResult.OK )
			{
				Load_QS();
			}
		}

		#endregion

		/// <summary>
		/// Shows the new name of a tree node wherever it stands in a quick start.
		/// </summary>
		public void Set_Node_Bez( decimal node, string bez )
		{
			foreach ( UltraTreeNode qs in this.Nodes )
			{
				foreach ( UltraTreeNode child in qs.Nodes )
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
		/// The quick start under the pointer, when the dragged entries are nodes of Tree_Parts.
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
				decimal qsid		= QSID( target );

				foreach ( UltraTreeNode dragged in ( UltraTreeNode[] ) e.Data.GetData( typeof( UltraTreeNode[] ) ) )
				{
					LANVOLIA.Program.Service.Tree_Parts.Treenode tn	= dragged.Tag as LANVOLIA.Program.Service.Tree_Parts.Treenode;

					// Only nodes of this tree can stand in its quick starts.
					if ( tn != null && tn.IsNode && tn.TreeID == TreeID )
					{
						Services.Tree_Parts.Add_QS_Tree_Node( TreeID, qsid, tn.Node );
					}
				}

				Load_QS();
			}

			base.OnDragDrop( e );
		}

		#endregion
	}
}
