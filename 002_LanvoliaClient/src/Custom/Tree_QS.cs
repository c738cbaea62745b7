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
	/// The quick starts of one search tree (Prop_QS in DlgTreeParts): the quick starts on the
	/// first level, the tree nodes each one leads to on the second. Nodes are put into a quick
	/// start by dragging them from Tree_Parts onto it.
	/// </summary>
	public class Tree_QS : LANVOLIATree
	{
		readonly Menu.CM_Tree_QS CM = new Menu.CM_Tree_QS();

		public decimal TreeID = -1;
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

			ContextMenu	= CM;
			CM.Mode		= 1;
			CM.Owner	= this;
			CM.Set_Functions();
		}

		private bool CanEdit
		{
			get { return EditMode && IsOwnTree && TreeID >= 0 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled; }
		}

		/// <summary>The quick start of a node on either level.</summary>
		private static decimal QSID( UltraTreeNode node )
		{
			return node.Level == 0 ? ( decimal ) node.Tag : ( decimal ) node.Parent.Tag;
		}

		public void Load_QS()
		{
			Nodes.Clear();
			CM.HideAll();

			if ( TreeID < 0 )
			{
				return;
			}

			foreach ( DataRow qs in Services.Tree_Parts.Get_QS_Tree( TreeID, User.LID, User.Sprache_Data ).Tables[ 0 ].Rows )
			{
				decimal qsid			= Convert.ToDecimal( qs[ "qsid" ] );
				UltraTreeNode qsNode	= Nodes.Add( "QS" + qsid, Convert.ToString( qs[ "bez" ] ) );
				qsNode.Tag				= qsid;

				Image image = MainApp.ResGet.Image_QS( qsid );
				if ( image != null )
				{
					qsNode.LeftImages.Add( image );
				}

				foreach ( DataRow n in Services.Tree_Parts.Get_QS_Tree_Nodes( qsid, TreeID, User.LID, User.Sprache_Data ).Tables[ 0 ].Rows )
				{
					UltraTreeNode child	= qsNode.Nodes.Add( "QS" + qsid + "_" + n[ "node" ], Convert.ToString( n[ "bez" ] ) );
					child.Tag			= Convert.ToDecimal( n[ "node" ] );
				}
			}

			if ( CanEdit )
			{
				CM.New.Visible	= true;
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

			CM.New.Visible		= true;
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
			DlgCreateQSTree dlg = new DlgCreateQSTree();
			dlg.TreeID			= TreeID;

			if ( dlg.ShowDialog( Owner ) == DialogResult.OK )
			{
				Load_QS();
			}
		}

		/// <summary>
		/// Takes the selected node out of its quick start, or deletes the selected quick start
		/// from the tree.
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
				Services.Tree_Parts.Delete_QS_Tree( TreeID, ( decimal ) node.Tag );
			}
			else
			{
				Services.Tree_Parts.Delete_QS_Tree_Node( TreeID, QSID( node ), ( decimal ) node.Tag );
			}

			Load_QS();
		}

		/// <summary>
		/// Sorts the nodes of the selected quick start (DlgSort mode 4) when one of its nodes is
		/// selected, else the quick starts of the tree (mode 3).
		/// </summary>
		public void Sort( object sender, EventArgs e )
		{
			DlgSort dlg = new DlgSort();

			if ( SelectedNodes.Count > 0 && ( SelectedNodes[ 0 ].Level > 0 || Nodes.Count < 2 ) )
			{
				dlg.Mode	= 4;
				dlg.Data	= new object[] { TreeID, QSID( SelectedNodes[ 0 ] ) };
			}
			else
			{
				dlg.Mode	= 3;
				dlg.Data	= new object[] { TreeID };
			}

			dlg.Load_Data();

			if ( dlg.ShowDialog( Owner ) == DialogResult.OK )
			{
				Load_QS();
			}
		}

		/// <summary>
		/// Translates the name the selected quick start has in this tree (DlgTrans mode 4).
		/// </summary>
		public void Trans( object sender, EventArgs e )
		{
			if ( SelectedNodes.Count < 1 || SelectedNodes[ 0 ].Level != 0 )
			{
				return;
			}

			UltraTreeNode node	= SelectedNodes[ 0 ];
			DlgTrans dlg		= new DlgTrans();
			dlg.Mode			= 4;
			dlg.Data			= new object[] { TreeID, ( decimal ) node.Tag };
			dlg.Load_Data();

			if ( dlg.ShowDialog( Owner ) == DialogResult.OK )
			{
				node.Text = dlg.Bez;
			}
		}

		/// <summary>
		/// Shows the new name of a tree node wherever it stands in a quick start.
		/// </summary>
		public void Set_Node_Bez( decimal node, string bez )
		{
			foreach ( UltraTreeNode qs in Nodes )
			{
				foreach ( UltraTreeNode child in qs.Nodes )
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

			decimal qsid = QSID( target );

			foreach ( UltraTreeNode dragged in ( UltraTreeNode[] ) e.Data.GetData( typeof( UltraTreeNode[] ) ) )
			{
				LANVOLIA.Program.Service.Tree_Parts.Treenode tn = dragged.Tag as LANVOLIA.Program.Service.Tree_Parts.Treenode;

				// Only nodes of this tree can be put into its quick starts.
				if ( tn != null && tn.IsNode && tn.TreeID == TreeID )
				{
					Services.Tree_Parts.Add_QS_Tree_Node( TreeID, qsid, tn.Node );
				}
			}

			Load_QS();
		}

		private UltraTreeNode DropTarget( DragEventArgs e )
		{
			return GetNodeFromPoint( PointToClient( new Point( e.X, e.Y ) ) );
		}

		#endregion
	}
}
