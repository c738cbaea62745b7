/*
 * Shows parts search trees in an Infragistics tree that loads its content on demand. Each node
 * carries a Treenode tag of one kind: tree, node, generic article or criterion, and the tags are
 * built row by row from the Tree_Parts service. Expanding a node loads its children from the
 * service, and collapsing it discards them and refreshes its child flags, so the code uses a
 * collapse followed by an expand to reload a branch after an edit. A selection change updates the
 * owning DlgTreeParts dialog's tabs and panels and decides which context menu entries are visible;
 * the menu handlers then create, delete, copy, paste, sort and translate entries through the
 * service. The shared Working flag must be set around programmatic selection and expansion so that
 * OnBeforeSelect does not rebuild the dialog halfway through.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LANVOLIA.V2.Datatypes.Delegates;
using LANVOLIA.V2.Datatypes.MasterData;
using Lanvolia.Client.Dialogs;
using LANVOLIA.Client.V2.Dialogs.SearchTree;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Lanvolia.Client.Globals;

namespace Lanvolia.Client.Custom
{
	public class Tree_Parts : LANVOLIATree
	{
		/// <summary>
		/// Raised by OpenSearchMissingGenericArticlesDialog with the tree and the version the user
		/// chose; with no subscriber the request is dropped.
		/// </summary>
		public event SearchMissingGenericArticlesHandler SearchMissingGenArtsCompletedEvent;
		
		/// <summary>
		/// Maps each update type id, stored as a boxed int from the typeid column, to its display
		/// text in the application language; filled once in OnCreateControl and read for tooltips
		/// and the colour dialog.
		/// </summary>
		readonly Hashtable UpdTypes		= new Hashtable();
		
		/// <summary>
		/// Tag of the node the tooltip was last evaluated for, so moving within the same node does
		/// not show the tooltip again; reset to null when the pointer is over no node.
		/// </summary>
		LANVOLIA.Program.Service.Tree_Parts.Treenode Last_TTip_Node;

		Infragistics.Win.ToolTip TTip;
		
		/// <summary>
		/// One context menu is shared by all nodes; OnBeforeSelect and OnMouseDown only switch the
		/// visibility of its entries.
		/// </summary>
		readonly Menu.CM_Tree_Parts CM	= new Menu.CM_Tree_Parts();
		
		/// <summary>
		/// While true, OnBeforeSelect returns at once. It is set around every programmatic clear,
		/// collapse, expand or reselect so that transient selections do not reset the owner dialog,
		/// and it must be false again before the final Selected = true so that last selection does
		/// update the dialog.
		/// </summary>
		public bool Working;

		/// <summary>
		/// Foreground colours for update types 1 to 5 in declaration order; copied from the
		/// settings by Load_UpdTypes_Color and applied by Set_Upd_Appearance.
		/// </summary>
		public Color Col_New;
		public Color Col_Del;
		public Color Col_Change_Bez;
		public Color Col_Change_Val;
		public Color Col_Change_BezVal;

        /// <summary>
        /// Added to a node's left images when its HasGraphicalChildNodes flag is set;
        /// ToggleHasGraphicalChildNodes removes this same instance again.
        /// </summary>
        public Bitmap cameraIcon = LANVOLIA.Program.Properties.Resources.Camera;
	                
		public Tree_Parts()
		{
		}
		
		#region Methods
		
		/// <summary>
		/// Creates the tooltip before anything else so OnMouseMove always has one; when MainApp.Run
		/// is false the context menu, update texts and colours stay unset.
		/// </summary>
		protected override void OnCreateControl()
		{
			TTip			= new Infragistics.Win.ToolTip(this);

			base.OnCreateControl();

			if ( !MainApp.Run )
			{
				return;
			}

			// Keeps the selection highlighted while focus is in the owner dialog's panels.
			base.HideSelection	= false;

			// Both delays are in milliseconds: the tooltip appears after half a second and stays
			// up for five seconds.
			TTip.AutoPopDelay	= 5000;
			TTip.InitialDelay	= 500;

			ContextMenu			= CM;
			CM.Mode				= Menu.CM_Tree_Parts.MODES.TREE;
			CM.Owner			= this;

			// Called only after Mode and Owner have been assigned.
			CM.Set_Functions();
			
			// Update texts and colours are read here once; later colour changes arrive through
			// Change_Col.
			Load_UpdTypes();
			Load_UpdTypes_Color();
		}

		/// <summary>
		/// Runs before a selection change and rebuilds the owner dialog from the first newly
		/// selected node. It resets the generic-article search, reloads quick selections and groups
		/// when the tree changes, and sets the selection mode. It then shows only the context menu
		/// entries that this node's kind, the edit mode, tree ownership and the user's modules
		/// allow. An empty selection clears the dialog's panels and disables its tabs.
		/// </summary>
		protected override void OnBeforeSelect(BeforeSelectEventArgs e)
		{
			if ( Working )
			{
				return;
			}

			// A tree is the user's own when its LID equals the user's LID; only own trees offer
			// delete, new node, sort, paste and graphical-child toggling.
			bool Own_Tree		= false;

			int Nodes_Selected	= e.NewSelections.Count;

			( ( DlgTreeParts ) Owner ).TC_Krit.SelectedTab		= ( ( DlgTreeParts ) Owner ).TCP_Krit_Search.Tab;
			
			( ( DlgTreeParts ) Owner ).Search_GenArt.Node		= Decimal.MinusOne;
			
			( ( DlgTreeParts ) Owner ).Search_GenArt.Grid_GenArts.Clear_Filtered_GenArts();

			if ( Nodes_Selected > 0 )
			{
				// Only the first of the new selections is examined; the others only count toward
				// Nodes_Selected.
				LANVOLIA.Program.Service.Tree_Parts.Treenode node		= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) e.NewSelections[ 0 ].Tag;

				SearchTreeMetaData treeMetaData						= node.TreeMetaData;

				if ( node.LID == Globals.User.LID )
				{
					Own_Tree		= true;
				}

				// Dependent panels are reloaded only when the tree changes, so moving within one
				// tree keeps the loaded quick selections and groups.
				if ( ( ( DlgTreeParts ) Owner ).Search_GenArt.Tree != node.TreeID )
				{
					( ( DlgTreeParts ) Owner ).Set_Current_Tree( node.LID, node.TreeID );
					( ( DlgTreeParts ) Owner ).Search_GenArt.Tree		= node.TreeID;
					( ( DlgTreeParts ) Owner ).Search_GenArt.TreeType	= node.Type;

					( ( DlgTreeParts ) Owner ).Search_GenArt.Clear_Grid();

					( ( DlgTreeParts ) Owner ).Prop_QS.IsOwnTree		= Own_Tree;
					( ( DlgTreeParts ) Owner ).Prop_QS.Tree				= node.TreeID;
					( ( DlgTreeParts ) Owner ).Prop_QS.Load_QS();

					( ( DlgTreeParts ) Owner ).Prop_Group.TreeMetaData	= treeMetaData;
					( ( DlgTreeParts ) Owner ).Prop_Group.Load_Groups();
				}

				// Trees can only be selected one at a time; every other kind allows extended
				// selection with automatic drag, which OnSelectionDragStart uses for nodes.
				if ( node.IsTree )
				{
					Override.SelectionType	= SelectType.Single;
				}
				else
				{
					Override.SelectionType	= SelectType.ExtendedAutoDrag;
				}
				
				// All entries start hidden and each rule below only switches entries on; the
				// graphical-children entry is the exception and is set explicitly either way.
				CM.HideAll();

				// HasModule returns 1 when the user holds the module; the import/export module
				// gates every editing entry below.
				if ( MainApp.DataModule.CurrentUser.HasModule( EModules.TREEPARTS_IMPORT_EXPORT ) == 1 )
				{
					CM.Copy.Visible = true;
				}

				if ( MainApp.DataModule.Settings.TreeParts.ShowUpdates )
				{
					CM.Change_Col.Visible	= true;
				}
				
				if ( EditMode && MainApp.DataModule.CurrentUser.HasModule( EModules.TREEPARTS_IMPORT_EXPORT ) == 1 )
				{
					CM.New_Tree.Visible	= true;
				}

				if ( Own_Tree && EditMode && MainApp.DataModule.CurrentUser.HasModule( EModules.TREEPARTS_IMPORT_EXPORT ) == 1 )
				{
					CM.Delete.Visible		= true;

					// A child may be added only below the level limit, only while MaxSortNr is
					// under MaxCountNodes, and never under a criterion. Example: with
					// MaxCountLevel 3 and MaxCountNodes 10, a node at Level 2 with MaxSortNr 9
					// qualifies, but a node at Level 3 or one with MaxSortNr 10 does not.
					if ( treeMetaData != null && e.NewSelections[ 0 ].Level < treeMetaData.MaxCountLevel && node.MaxSortNr < treeMetaData.MaxCountNodes && !node.IsKrit )
					{
						// Without GenArtNodeCombinationAllowed a node cannot hold both subnodes
						// and generic articles, so New_Node stays hidden where generic articles
						// already exist.
						if ( treeMetaData.GenArtNodeCombinationAllowed || ( !node.IsGenArt && !node.HaveGenArts ) )
						{
							CM.New_Node.Visible	= true;
						}
					}

					if ( Nodes_Selected == 1 )
					{
						// Sort is offered only for a single selection that has children to order,
						// which are the cases Sort handles.
						if ( ( node.IsTree && node.HaveNodes ) || ( node.IsNode && node.HaveNodes ) || ( node.IsNode && node.HaveGenArts ) )
						{
							CM.Sort.Visible	= true;
						}
					}
				}

				// CheckForPaste compares the clipboard content with the first selected node and
				// the tree's limits.
				if ( EditMode && Own_Tree && CheckForPaste( e.NewSelections ) && MainApp.DataModule.CurrentUser.HasModule( EModules.TREEPARTS_IMPORT_EXPORT ) == 1 )
				{
					CM.Paste.Visible	= true;
				}

				if ( ( node.IsTree || node.IsNode ) && EditMode && Own_Tree && MainApp.DataModule.CurrentUser.HasModule( EModules.TREEPARTS_IMPORT_EXPORT ) == 1 )
				{
					CM.ToggleHasGraphicalChildNodes.Visible = treeMetaData.GraphicalChildNodesAllowed;
					CM.ToggleHasGraphicalChildNodes.Checked = node.HasGraphicalChildNodes;
				}
				else
				{
					CM.ToggleHasGraphicalChildNodes.Visible = false;
				}

				// For a tree, New_Node is shown without the level and count limits checked above.
				if ( node.IsTree )
				{
					if ( EditMode &&  Own_Tree && MainApp.DataModule.CurrentUser.HasModule( EModules.TREEPARTS_IMPORT_EXPORT ) == 1 )
					{
						CM.New_Node.Visible					= true;
					}

					( ( DlgTreeParts ) Owner ).TCP_Search_GenArt.Enabled	= true;
					( ( DlgTreeParts ) Owner ).TCP_Search_Krit.Enabled		= false;
					( ( DlgTreeParts ) Owner ).TCP_QS.Enabled				= true;
					( ( DlgTreeParts ) Owner ).TCP_Group.Enabled			= true;
				}
				else if ( node.IsNode )
				{
					// For a single own node in edit mode, the generic-article grid becomes
					// editable while MaxSortNr is below MaxCountGenArts. The search panel's Node
					// is also set to this node.
					if (  EditMode && Nodes_Selected == 1 && Own_Tree && MainApp.DataModule.CurrentUser.HasModule( EModules.TREEPARTS_IMPORT_EXPORT ) == 1 )
					{
						if ( treeMetaData.GenArtNodeCombinationAllowed || ( !node.HaveNodes ) )
						{
							if ( node.MaxSortNr < treeMetaData.MaxCountGenArts )
							{
								( ( DlgTreeParts ) Owner ).Search_GenArt.Grid_GenArts.EditMode		= true;
							}
							else
							{
								( ( DlgTreeParts ) Owner ).Search_GenArt.Grid_GenArts.EditMode		= false;
							}

							( ( DlgTreeParts ) Owner ).Search_GenArt.Node							= node.Node;

							// The node's existing articles are marked in the grid only when it has
							// any.
							if ( node.HaveGenArts )
							{
								( ( DlgTreeParts ) Owner ).Search_GenArt.Grid_GenArts.Set_Filtered_GenArts();
							}
						}
						else
						{
							( ( DlgTreeParts ) Owner ).Search_GenArt.Grid_GenArts.EditMode			= false;
						}
					}
					else
					{
						( ( DlgTreeParts ) Owner ).Search_GenArt.Grid_GenArts.EditMode			= false;
					}
					
					// Translation of a node is offered for a single selection in edit mode when
					// the user holds the translation module.
					if ( EditMode && Nodes_Selected == 1 && MainApp.DataModule.CurrentUser.HasModule( EModules.TRANSLATION ) == 1 )
					{
						CM.Trans.Visible	= true;
					}
					
					( ( DlgTreeParts ) Owner ).TCP_Search_GenArt.Enabled	= true;
					( ( DlgTreeParts ) Owner ).TCP_Search_Krit.Enabled		= false;
					( ( DlgTreeParts ) Owner ).TCP_QS.Enabled				= true;
					( ( DlgTreeParts ) Owner ).TCP_Group.Enabled			= true;
				}
				else if ( node.IsGenArt )
				{
					// Translation of a single generic article also requires APOLLO write
					// protection to be off.
					if ( EditMode && Nodes_Selected == 1 && MainApp.DataModule.CurrentUser.HasModule( EModules.TRANSLATION ) == 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled)
					{
						CM.Trans.Visible	= true;
					}

					// In own trees the criterion search tab opens for the selected article, while
					// its key value tab stays disabled.
					if ( Own_Tree && EditMode && MainApp.DataModule.CurrentUser.HasModule( EModules.TREEPARTS_IMPORT_EXPORT ) == 1 )
					{
						( ( DlgTreeParts ) Owner ).TCP_Search_Krit.Enabled	= true;
						( ( DlgTreeParts ) Owner ).TCP_Krit_KeyVal.Enabled	= false;
					}

					if ( EditMode && Nodes_Selected == 1 && MainApp.DataModule.CurrentUser.HasModule( EModules.TRANSLATION ) == 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled)
					{
						CM.Trans.Visible	= true;
					}

					( ( DlgTreeParts ) Owner ).TCP_Search_GenArt.Enabled	= true;
					( ( DlgTreeParts ) Owner ).TCP_QS.Enabled				= true;
					( ( DlgTreeParts ) Owner ).TCP_Group.Enabled			= true;
				}
				else if ( node.IsKrit )
				{
					// A criterion offers two translations: its name through Trans_Krit and its key
					// value through Trans.
					if ( EditMode && Nodes_Selected == 1 && MainApp.DataModule.CurrentUser.HasModule( EModules.TRANSLATION ) == 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled )
					{
						CM.Trans_Krit.Visible	= true;
						CM.Trans_KeyVal.Visible	= true;
					}

					( ( DlgTreeParts ) Owner ).TCP_Search_GenArt.Enabled	= true;
					( ( DlgTreeParts ) Owner ).TCP_Search_Krit.Enabled		= false;
					( ( DlgTreeParts ) Owner ).TCP_QS.Enabled				= true;
					( ( DlgTreeParts ) Owner ).TCP_Group.Enabled			= true;
				}
			}
			else
			{
				( ( DlgTreeParts ) Owner ).Set_Current_Tree( Decimal.MinusOne, Decimal.MinusOne );
				( ( DlgTreeParts ) Owner ).Search_GenArt.Tree		= Decimal.MinusOne;
				( ( DlgTreeParts ) Owner ).Search_GenArt.Node		= Decimal.MinusOne;
				( ( DlgTreeParts ) Owner ).Search_GenArt.Clear_Grid();
				( ( DlgTreeParts ) Owner ).Search_Krit.Clear_Grid();

				( ( DlgTreeParts ) Owner ).Prop_QS.Tree		= Decimal.MinusOne;
				( ( DlgTreeParts ) Owner ).Prop_QS.Clear();
				
				( ( DlgTreeParts ) Owner ).TCP_Search_GenArt.Enabled	= false;
				( ( DlgTreeParts ) Owner ).TCP_Search_Krit.Enabled		= false;
				( ( DlgTreeParts ) Owner ).TCP_QS.Enabled				= false;
				( ( DlgTreeParts ) Owner ).TCP_Group.Enabled			= false;			
			}
			
			base.OnBeforeSelect(e);
		}
		
		/// <summary>
		/// Flips whether the first selected tree or node has graphical child nodes. The service
		/// call is made first with the new value, and only then are the camera icon, the Treenode
		/// flag and the menu check mark changed. For a tree the node id is passed as null. If the
		/// service throws, a save error is shown and the flag and check mark keep their old values.
		/// </summary>
		internal void ToggleHasGraphicalChildNodes(object sender, EventArgs e)
		{
			UltraTreeNode selectedNode = SelectedNodes[0];

			LANVOLIA.Program.Service.Tree_Parts.Treenode node = selectedNode?.Tag as LANVOLIA.Program.Service.Tree_Parts.Treenode;

			if (node == null || node.TreeMetaData == null) return;

			if (!node.TreeMetaData.GraphicalChildNodesAllowed) return;

			try
			{
				// TreeID is narrowed to short and Node to int for the service call.
				MainApp.DataModule.Functions.Searchtree.ToggleHasGraphicalChildren((short)node.TreeID, node.IsTree ? (int?) null : (int?) node.Node, !node.HasGraphicalChildNodes);

				// The icon follows the old flag value: a set flag removes the icon and a cleared
				// flag adds it.
				if (node.HasGraphicalChildNodes)
				{
					selectedNode.LeftImages.Remove(cameraIcon);
				}
				else
				{
					selectedNode.LeftImages.Add(cameraIcon);
				}

		    	// Flips the flag and copies the new value to the menu check mark in one
		    	// assignment.
		    	CM.ToggleHasGraphicalChildNodes.Checked = node.HasGraphicalChildNodes = !node.HasGraphicalChildNodes;
			}
			catch
	        {
				MessageBox.Show(this, MSG.Get(MSG_ERR.SAVE_ERROR), MSG.Get(MSG_DLG.ERROR), MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
        }

	    /// <summary>
	    /// Loads children on demand according to the flags on the node's Treenode, appending
	    /// subnodes, then generic articles, then criteria. Children are not kept: OnBeforeCollapse
	    /// removes them, so every expansion queries the service again.
	    /// </summary>
	    protected override void OnBeforeExpand(CancelableNodeEventArgs e)
		{
			LANVOLIA.Program.Service.Tree_Parts.Treenode Node	= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) e.TreeNode.Tag;

			if ( Node.HaveNodes )
			{
				Load_Nodes( e.TreeNode );
			}

			if ( Node.HaveGenArts )
			{
				Load_TreeRef( e.TreeNode );
			}

			if ( Node.HaveKrits )
			{
				Load_TreeRef_Krit( e.TreeNode );
			}

			// Rows of update type 2 are skipped when updates are hidden, so a node whose flags are
			// set can still end up with no children; the expansion is then cancelled.
			if ( e.TreeNode.Nodes.Count < 1 )
			{
				e.Cancel	= true;
			}

			base.OnBeforeExpand(e);
		}
		
		/// <summary>
		/// Discards the node's children and reloads its own child flags and MaxSortNr from the
		/// service, which also updates the expansion indicator. Working is held so clearing the
		/// selection leaves the owner dialog alone. Afterwards the previous selection is restored;
		/// if a descendant was selected, and has now been removed, the collapsed node itself is
		/// selected instead.
		/// </summary>
		protected override void OnBeforeCollapse(CancelableNodeEventArgs e)
		{
			LANVOLIA.Program.Service.Tree_Parts.Treenode Node				= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) e.TreeNode.Tag;

			bool Is_CS_Child											= Is_ChildSelected( e.TreeNode );

			UltraTreeNode[] Sel_Nodes									= null;

			Working														= true;

			// The selected nodes are remembered only when no descendant is selected, because
			// selected descendants are about to be removed.
			if ( !Is_CS_Child )
			{
				Sel_Nodes	= new UltraTreeNode[ this.SelectedNodes.Count ];
				
				for ( int i = 0; i < this.SelectedNodes.Count; i++ )
				{
					Sel_Nodes[ i ]			= this.SelectedNodes[ i ];
				}
			}
			
			// The selection is cleared before the children are removed so that no removed node
			// stays selected.
			SelectedNodes.Clear();
			
			e.TreeNode.Nodes.Clear();

			// Each kind refreshes only the flags that drive its own children: trees hold subnodes,
			// nodes hold subnodes and generic articles, and generic articles hold criteria. A
			// criterion has nothing to refresh.
			if ( Node.IsTree )
			{
				Node.HaveNodes					= Services.Tree_Parts.Have_Nodes( Node.TreeID, Node.Node );
				Node.MaxSortNr					= Services.Tree_Parts.Max_SortNr( Node.TreeID, Node.Node );
				e.TreeNode.Override.ShowExpansionIndicator	= ( Node.HaveNodes ? ShowExpansionIndicator.CheckOnExpand : ShowExpansionIndicator.Never );
			}
			else if ( Node.IsNode )
			{
				Node.HaveNodes					= Services.Tree_Parts.Have_Nodes( Node.TreeID, Node.Node );
				Node.HaveGenArts				= Services.Tree_Parts.Have_GenArts( Node.TreeID, Node.Node );
				Node.MaxSortNr					= Services.Tree_Parts.Max_SortNr( Node.TreeID, Node.Node );
				e.TreeNode.Override.ShowExpansionIndicator	= ( Node.HaveNodes || Node.HaveGenArts ? ShowExpansionIndicator.CheckOnExpand : ShowExpansionIndicator.Never );
			}
			else if ( Node.IsGenArt )
			{
				Node.HaveKrits					= Services.Tree_Parts.Have_Krits( Node.TreeID, Node.Parent, Node.GenArt_LID, Node.GenArt_Nr );
				e.TreeNode.Override.ShowExpansionIndicator	= ( Node.HaveKrits ? ShowExpansionIndicator.CheckOnExpand : ShowExpansionIndicator.Never );
			}

			base.OnBeforeCollapse( e );

			// Working is reset before the selection is restored so the reselect runs
			// OnBeforeSelect and rebuilds the dialog.
			Working											= false;
			
			if ( Is_CS_Child )
			{
				e.TreeNode.Selected		= true;
			}
			else if ( Sel_Nodes != null && Sel_Nodes.Length > 0 )
			{
				foreach ( UltraTreeNode node in Sel_Nodes )
				{
					node.Selected	= true;
				}
			}
		}
		
		/// <summary>
		/// Depth-first search that returns true as soon as a descendant at any depth is selected; a
		/// node without children gives false.
		/// </summary>
		private bool Is_ChildSelected( UltraTreeNode parent )
		{
			bool found	= false;
			foreach ( UltraTreeNode node in parent.Nodes )
			{
				if ( node.Selected )
				{
					found	= true;
					break;
				}
				else
				{
					// The assignment keeps the recursive result in found, so a hit in a deeper
					// branch also ends this loop.
					if ( found	= this.Is_ChildSelected( node ) )
					{
						break;
					}
				}
			}
			
			return found;
		}
		
		/// <summary>
		/// The numpad multiply key expands every selected node and all descendants that have
		/// children, with layout suspended during the walk.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if ( e.KeyCode == Keys.Multiply )
			{
				LANVOLIA.Client.V2.MyCursor.SetWaitCursor();
				
				this.SuspendLayout();
				
				foreach ( UltraTreeNode node in this.SelectedNodes )
				{
					this.Open_Node( node );
				}
				
				this.ResumeLayout();
				
				LANVOLIA.Client.V2.MyCursor.SetDefaultCursor();
			}

			base.OnKeyDown(e);
		}

		/// <summary>
		/// Expands only nodes whose indicator says they have children. Setting Expanded triggers
		/// OnBeforeExpand, which loads the children this loop then descends into; a node whose
		/// expansion is cancelled has no children to visit.
		/// </summary>
		private void Open_Node( UltraTreeNode node )
		{
			if ( node.Override.ShowExpansionIndicator == ShowExpansionIndicator.CheckOnExpand )
			{
				node.Expanded		= true;

				foreach ( UltraTreeNode child in node.Nodes )
				{
					this.Open_Node( child );
				}
			}
		}
		
		/// <summary>
		/// When updates are shown, hovering over a node of update type 1 to 5 shows that type's
		/// text from UpdTypes; the tooltip is hidden when the pointer is over no node.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			if ( MainApp.DataModule.Settings.TreeParts.ShowUpdates )
			{
				UltraTreeNode node	= this.GetNodeFromPoint( e.X, e.Y );
				
				if ( node != null )
				{
					LANVOLIA.Program.Service.Tree_Parts.Treenode tn	= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) node.Tag;

					// The tags are compared by reference, so the tooltip text is set once for each
					// node entered.
					if ( tn != Last_TTip_Node )
					{
						Last_TTip_Node		= tn;

						if ( tn.UpdType >= 1 && tn.UpdType <= 5 )
						{
							TTip.ToolTipText= ( string ) UpdTypes[ tn.UpdType ];
							TTip.Show();
						}
					}
				}
				else
				{
					Last_TTip_Node			= null;

					TTip.Hide();
				}
			}

			base.OnMouseMove(e);
		}
		
		private void ClearSelectedNodes()
		{
			for ( int j = 0; j < this.SelectedNodes.Count; j++ )
			{
				this.SelectedNodes[0].Selected	= false;
			}
		}
		
		/// <summary>
		/// A right click on an unselected node first replaces the selection with that node, which
		/// runs OnBeforeSelect and sets up the menu; Export and the missing-article search are then
		/// added. A right click on empty space clears the selection and leaves only the colour and
		/// new-tree entries.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if ( e.Button == MouseButtons.Right )
			{
				UltraTreeNode node		= this.GetNodeFromPoint( e.X, e.Y );
				
				if ( node != null )
				{
					SearchTreeMetaData metaData	= ( node.Tag as LANVOLIA.Program.Service.Tree_Parts.Treenode )?.TreeMetaData;

					if ( !node.Selected )
					{
						this.SelectedNodes.Clear();
						this.ActiveNode	= null;
						this.ActiveNode	= node;
						node.Selected	= true;
					}
					// Export needs tree metadata and either the export module or the tree's own
					// Export permission.
					CM.Export.Visible = metaData != null && (MainApp.DataModule.CurrentUser.HasModule(EModules.TREEPARTS_EXPORT) == 1 || metaData.Export);
					CM.GetMissingGenArts.Visible = true;
				}
				else
				{
					this.ActiveNode		= null;

					this.SelectedNodes.Clear();
					
					CM.HideAll();

					if (MainApp.DataModule.Settings.TreeParts.ShowUpdates)
					{
						CM.Change_Col.Visible	= true;
					}
					
					if ( EditMode && MainApp.DataModule.CurrentUser.HasModule( EModules.TREEPARTS_IMPORT_EXPORT ) == 1 )
					{
						CM.New_Tree.Visible	= true;
					}
				}
			}

			base.OnMouseDown(e);
		}

		/// <summary>
		/// Reads the update type texts in the application language. Each typeid is stored as an
		/// int, so lookups with UpdType or with the literals 1 to 5 find it; a repeated typeid
		/// overwrites the earlier text.
		/// </summary>
		private void Load_UpdTypes()
		{
			foreach(DataRow dr in Services.Tree_Parts.Get_UpdTypes(MainApp.DataModule.Settings.SprNrApp).Tables[0].Rows)
			{
			    UpdTypes[Convert.ToInt32(dr["typeid"])] = dr["bez"];
			}
		}

		/// <summary>
		/// Copies the five update colours from the settings; Change_Col calls it again after saving
		/// them.
		/// </summary>
		private void Load_UpdTypes_Color()
		{
			Col_New			= MainApp.DataModule.Settings.TreeParts.ColorNew;
			Col_Del			= MainApp.DataModule.Settings.TreeParts.ColorDelete;
			Col_Change_Bez	= MainApp.DataModule.Settings.TreeParts.ColorChangeBez;
			Col_Change_Val	= MainApp.DataModule.Settings.TreeParts.ColorChangeValue;
			Col_Change_BezVal	= MainApp.DataModule.Settings.TreeParts.ColorChangeBezValue;
		}
		
		/// <summary>
		/// Sets the foreground colour by update type: 1 Col_New, 2 Col_Del, 3 Col_Change_Bez, 4
		/// Col_Change_Val, 5 Col_Change_BezVal. Types 1 to 5 are also shown bold, and any other
		/// value keeps the default appearance.
		/// </summary>
		private void Set_Upd_Appearance( UltraTreeNode node, int updType )
		{
			switch ( updType )
			{
				case 1:
					node.Override.NodeAppearance.ForeColor	= Col_New;
					break;
				case 2:
					node.Override.NodeAppearance.ForeColor	= Col_Del;
					break;
				case 3:
					node.Override.NodeAppearance.ForeColor	= Col_Change_Bez;
					break;
				case 4:
					node.Override.NodeAppearance.ForeColor	= Col_Change_Val;
					break;
				case 5:
					node.Override.NodeAppearance.ForeColor	= Col_Change_BezVal;
					break;
			}
			
			if ( updType >= 1 && updType <= 5 )
			{
				node.Override.NodeAppearance.FontData.Bold		= DefaultableBoolean.True;
			}
		}		

		/// <summary>
		/// Rebuilds all root trees: the TCD and POOL lists first, then the user's own LID when it
		/// is neither of those, so no list is loaded twice. Everything below the roots is dropped
		/// and loads again on demand.
		/// </summary>
		public void Load_Trees()
		{
			this.Nodes.Clear();

			Load_Trees( MainApp.LID_TCD );
			Load_Trees( MainApp.LID_POOL );

			if ( Globals.User.LID != MainApp.LID_TCD && Globals.User.LID != MainApp.LID_POOL )
			{
				Load_Trees( Globals.User.LID );
			}
		}

		/// <summary>
		/// Creates one root node per tree row for catalog lid, as seen by the current user and data
		/// language. Each Treenode gets Node 0 and its own SearchTreeMetaData holding the tree's
		/// limits and permissions; child nodes later share that object.
		/// </summary>
		private void Load_Trees( decimal lid )
		{
		    foreach (DataRow dr in Services.Tree_Parts.Get_Trees(lid, Globals.User.LID, Globals.User.KID, Globals.User.Sprache_Data).Tables[ 0 ].Rows)
		    {
		        var node = new UltraTreeNode();

				// Numeric flag columns are converted through Int16, so any nonzero value reads as
				// true.
				var Treenode = new LANVOLIA.Program.Service.Tree_Parts.Treenode
				{
				    LID = lid,
				    TreeID = (decimal) dr["treeid"],
				    Type = (decimal) dr["typeid"],
				    Node = Decimal.Zero,
				    SortABC = Convert.ToBoolean(Convert.ToInt16(dr["sort_abc"])),
				    UpdType = Convert.ToInt32(dr["upd_type"]),
				    HaveNodes = Convert.ToBoolean(Convert.ToInt16(dr["have_nodes"])),
				    Bez = (string) dr["bez"],
				    IsTree = true,
				    IsAssigned = Convert.ToBoolean(Convert.ToInt16(dr["is_assigned"])),
				    MaxSortNr = (decimal) dr["max_sortnr"],
				    HasGraphicalChildNodes = Convert.ToBoolean(dr["has_graphical_child_nodes"]),
				    TreeMetaData = new SearchTreeMetaData
				    {
				        Export = Convert.ToBoolean(dr["export"]),
				        GenArtNodeCombinationAllowed = Convert.ToBoolean(dr["ga_node_combi_allowed"]),
						GraphicalChildNodesAllowed = Convert.ToBoolean(dr["graphical_child_nodes_allowed"]),
						MaxCountGenArts = Convert.ToInt16(dr["max_genarts"]),
				        MaxCountGroups = Convert.ToInt16(dr["max_groups"]),
				        MaxCountLevel = Convert.ToInt16(dr["max_level"]),
				        MaxCountNodes = Convert.ToInt16(dr["max_nodes"]),
						TreeID = Convert.ToInt16( dr[ "treeid" ] ),
						IsOwnTree = lid == Globals.User.LID 
				    }
				};

		        // With updates shown, type 2 rows stay visible in their colour; otherwise they are
		        // skipped entirely.
		        if (MainApp.DataModule.Settings.TreeParts.ShowUpdates)
		        {
		            Set_Upd_Appearance(node, Treenode.UpdType);
		        }
		        else if (Treenode.UpdType == 2)
		        {
		            continue;
		        }

		        node.Tag = Treenode;
		        node.Text = Treenode.Bez;

		        // Assigned trees show their catalog's icon, and unassigned ones show a greyscale
		        // copy crossed out in red.
		        if (Treenode.IsAssigned)
		        {
		            node.LeftImages.Add(MainApp.DataModule.Functions.Katalog.LIDs[ (short) Treenode.LID ].Icon);
		        }
		        else
		        {
		            node.LeftImages.Add(MainApp.Draw_X(MainApp.ToGrayscale(MainApp.DataModule.Functions.Katalog.LIDs[ (short) Treenode.LID ].Icon), Color.Red, 3));
		        }

				if (Treenode.HasGraphicalChildNodes) node.LeftImages.Add(cameraIcon);

				// Dev mode appends the id to the text, for example "Name - (12)".
				if ( MainApp.DevMode )
		        {
		            node.Text += string.Format( " - ({0})", Treenode.TreeID );
		        }

		        // CheckOnExpand shows an expander and makes the first expansion run
		        // OnBeforeExpand; Never marks the node as a leaf.
		        node.Override.ShowExpansionIndicator = (Treenode.HaveNodes ? ShowExpansionIndicator.CheckOnExpand : ShowExpansionIndicator.Never);
		        this.Nodes.Add(node);
		    }
		}
		
		/// <summary>
		/// Loads the subnodes of a tree or node. Each child inherits LID, TreeID, Type, SortABC and
		/// the parent's metadata object, and takes the parent's Node as its Parent, so children of
		/// a root tree get Parent 0.
		/// </summary>
		private void Load_Nodes( UltraTreeNode parent )
		{
			LANVOLIA.Program.Service.Tree_Parts.Treenode parNode					= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) parent.Tag;
		    foreach (DataRow dr in Services.Tree_Parts.Get_Nodes(parNode.TreeID, parNode.Node, Globals.User.LID, Globals.User.Sprache_Data).Tables[ 0 ].Rows)
		    {
		        var node = new UltraTreeNode();

				var Treenode = new LANVOLIA.Program.Service.Tree_Parts.Treenode
				{
				    LID = parNode.LID,
				    TreeID = parNode.TreeID,
				    Type = parNode.Type,
				    Parent = parNode.Node,
				    SortABC = parNode.SortABC,
				    Node = (decimal) dr["node"],
				    UpdType = Convert.ToInt32(dr["upd_type"]),
				    HaveNodes = Convert.ToBoolean(Convert.ToInt16(dr["have_nodes"])),
				    HaveGenArts = Convert.ToBoolean(Convert.ToInt16(dr["have_genarts"])),
				    Bez = (string) dr["bez"],
				    IsNode = true,
				    MaxSortNr = (decimal) dr["max_sortnr"],
					HasGraphicalChildNodes = Convert.ToBoolean(dr["has_graphical_child_nodes"]),
					TreeMetaData = (parent.Tag as LANVOLIA.Program.Service.Tree_Parts.Treenode)?.TreeMetaData
				};

		        if (MainApp.DataModule.Settings.TreeParts.ShowUpdates)
		        {
		            Set_Upd_Appearance(node, Treenode.UpdType);
		        }
		        else if (Treenode.UpdType == 2)
		        {
		            continue;
		        }

		        node.Tag = Treenode;
		        node.Text = Treenode.Bez;

		        if (Treenode.HasGraphicalChildNodes) node.LeftImages.Add(cameraIcon);

		        if ( MainApp.DevMode )
		        {
		            node.Text += string.Format( " - ({0})", Treenode.Node );
		        }

		        // A node can expand when it has subnodes or generic articles.
		        node.Override.ShowExpansionIndicator = ( Treenode.HaveNodes || Treenode.HaveGenArts ? ShowExpansionIndicator.CheckOnExpand : ShowExpansionIndicator.Never );

		        parent.Nodes.Add(node);
		    }
		}

		/// <summary>
		/// Loads the generic articles referenced by a node. Parent is set to the node's Node, and
		/// Load_TreeRef_Krit, Delete and the paste methods use it to locate the article; the text
		/// is padded by GetGenArtNodeText.
		/// </summary>
		private void Load_TreeRef( UltraTreeNode parent )
		{
			LANVOLIA.Program.Service.Tree_Parts.Treenode parNode					= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) parent.Tag;
		    foreach (DataRow dr in Services.Tree_Parts.Get_TreeRef(parNode.TreeID, parNode.Node, Globals.User.LID, Globals.User.Sprache_Data).Tables[ 0 ].Rows)
		    {
		        var node = new UltraTreeNode();

				var Treenode = new LANVOLIA.Program.Service.Tree_Parts.Treenode
				{
				    LID = parNode.LID,
				    TreeID = parNode.TreeID,
				    Type = parNode.Type,
				    Parent = parNode.Node,
				    SortABC = parNode.SortABC,
				    GenArt_LID = (decimal) dr["genart_lid"],
				    GenArt_Nr = (decimal) dr["genartnr"],
				    UpdType = Convert.ToInt32(dr["upd_type"]),
				    HaveKrits = Convert.ToBoolean(Convert.ToInt16(dr["have_krits"])),
				    Bez = GetGenArtNodeText((decimal)dr["genartnr"], (string)dr["bez"]),
				    IsGenArt = true,
					TreeMetaData = (parent.Tag as LANVOLIA.Program.Service.Tree_Parts.Treenode)?.TreeMetaData
				};

		        // The icon comes from the catalog in the row's ass_lid column, not from
		        // GenArt_LID.
		        node.Override.NodeAppearance.Image = MainApp.DataModule.Functions.Katalog.LIDs[ (short) (decimal) dr[ "ass_lid" ] ].Icon;

		        if (MainApp.DataModule.Settings.TreeParts.ShowUpdates)
		        {
		            Set_Upd_Appearance(node, Treenode.UpdType);
		        }
		        else if (Treenode.UpdType == 2)
		        {
		            continue;
		        }

		        node.Tag = Treenode;
		        node.Text = Treenode.Bez;
		        node.Override.ShowExpansionIndicator = (Treenode.HaveKrits ? ShowExpansionIndicator.CheckOnExpand : ShowExpansionIndicator.Never);

		        parent.Nodes.Add(node);
		    }
		}
		
		/// <summary>
		/// Loads the criteria of a generic article, identified by the article's Parent node
		/// together with its GenArt_LID and GenArt_Nr. Each text reads "criterion: key", and
		/// criteria never expand.
		/// </summary>
		private void Load_TreeRef_Krit( UltraTreeNode parent )
		{
			LANVOLIA.Program.Service.Tree_Parts.Treenode parNode		= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) parent.Tag;

		    foreach (DataRow dr in Services.Tree_Parts.Get_TreeRef_Krit(parNode.TreeID, parNode.Parent, parNode.GenArt_LID, parNode.GenArt_Nr, Globals.User.LID, Globals.User.Sprache_Data).Tables[ 0 ].Rows)
		    {
		        var node = new UltraTreeNode();

				// Krit_Val goes through ToString, so a DBNull value becomes an empty string.
				var Treenode = new LANVOLIA.Program.Service.Tree_Parts.Treenode
				{
				    LID = parNode.LID,
				    TreeID = parNode.TreeID,
				    Type = parNode.Type,
				    Parent = parNode.Parent,
				    SortABC = parNode.SortABC,
				    GenArt_LID = parNode.GenArt_LID,
				    GenArt_Nr = parNode.GenArt_Nr,
				    Krit_LID = (decimal) dr["krit_lid"],
				    Krit_Nr = (decimal) dr["kritnr"],
				    Krit_Val = dr["kritval"].ToString(),
				    UpdType = Convert.ToInt32(dr["upd_type"]),
				    Bez_Krit = (string) dr["bez_krit"],
				    Bez_KeyVal = (string) dr["bez_key"],
				    Bez = string.Format( "{0}: {1}", dr[ "bez_krit" ], dr[ "bez_key" ] ),
				    IsKrit = true,
					TreeMetaData = (parent.Tag as LANVOLIA.Program.Service.Tree_Parts.Treenode)?.TreeMetaData
				};

		        node.Override.NodeAppearance.Image = MainApp.DataModule.Functions.Katalog.LIDs[ (short) Treenode.Krit_LID ].Icon;

		        if (MainApp.DataModule.Settings.TreeParts.ShowUpdates)
		        {
		            Set_Upd_Appearance(node, Treenode.UpdType);
		        }
		        else if (Treenode.UpdType == 2)
		        {
		            continue;
		        }

		        node.Tag = Treenode;
		        node.Text = Treenode.Bez;
		        
		        parent.Nodes.Add(node);
		    }
		}
		#endregion
		
		#region CM Methods
		/// <summary>
		/// Opens the create dialog and, on OK, reloads all trees, which also closes every open
		/// branch.
		/// </summary>
		public void New_Tree( object sender, EventArgs e )
		{
			DlgCreateTreeParts dlg	= new DlgCreateTreeParts();
			
			if ( dlg.ShowDialog( Owner ) == DialogResult.OK )
			{
				Load_Trees();
			}
		}

		/// <summary>
		/// Creates a child below the first selected tree or node through the dialog. On OK the
		/// target's MaxSortNr is refreshed and it is marked as having subnodes, then collapsed and
		/// re-expanded so the new child loads. Working keeps these steps from touching the dialog,
		/// and the final select rebuilds it.
		/// </summary>
		public void New_Node( object sender, EventArgs e )
		{
			if ( this.SelectedNodes.Count < 1 )
			{
				return;
			}
			
			DlgCreateTreePartsNode dlg		= new DlgCreateTreePartsNode();
			UltraTreeNode node				= this.SelectedNodes[ 0 ];
			LANVOLIA.Program.Service.Tree_Parts.Treenode tn		= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) node.Tag;
			dlg.Tree						= tn.TreeID;
			dlg.ParentNode					= tn.Node;
			dlg.SortABC						= tn.SortABC;

			dlg.GraphicalChildNodesAllowed = tn.TreeMetaData?.GraphicalChildNodesAllowed ?? false;

			if ( dlg.ShowDialog(this) == DialogResult.OK )
			{
				Working						= true;

				tn.MaxSortNr				= Services.Tree_Parts.Max_SortNr( tn.TreeID, tn.Node );
				tn.HaveNodes				= true;
				node.Tag					= tn;
				node.Override.ShowExpansionIndicator		= ShowExpansionIndicator.CheckOnExpand;
				
				// Expanding first means the collapse below always acts on an expanded node, so the
				// collapse-expand pair reloads the children whichever state the node started in.
				if ( !node.Expanded )
				{
					node.Expanded			= true;
				}
				
				node.Expanded				= false;
				
				node.Expanded				= true;

				Working						= false;

				node.Selected				= true;
			}
		}
		
		/// <summary>
		/// Deletes every selected entry after confirmation, in four batches by kind: trees, nodes,
		/// generic articles and criteria. tree_id and the parent ids are overwritten by each
		/// selected entry that sets them, so every batch is sent with the values of the last such
		/// entry. Afterwards, if a root was selected all trees are reloaded; otherwise the parent
		/// of the first selected entry is collapsed, re-expanded only if its refreshed flags still
		/// show children, and selected.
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

			ArrayList tree_ids			= new ArrayList( 1 );
			ArrayList node_ids			= new ArrayList( 1 );
			ArrayList genart_ids		= new ArrayList( 1 );
			ArrayList krit_ids			= new ArrayList( 1 );
			
			LANVOLIA.Program.Service.Tree_Parts.Treenode node;
			
			decimal tree_id				= Decimal.MinusOne;
			decimal parent_id			= Decimal.MinusOne;
			decimal genart_lid			= Decimal.MinusOne;
			decimal genart_nr			= Decimal.MinusOne;
			
			decimal nr					= Decimal.MinusOne;
			
			LANVOLIA.Client.V2.MyCursor.SetWaitCursor();
			
			Working						= true;
			
			foreach ( UltraTreeNode tn in this.SelectedNodes )
			{
				node					= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) tn.Tag;
				
				if ( node.IsTree )
				{
					tree_ids.Add( node.TreeID );
				}
				else if ( node.IsNode )
				{
					tree_id				= node.TreeID;
					nr					= node.Parent;
					
					node_ids.Add( node.Node );
				}
				else if ( node.IsGenArt )
				{
					tree_id				= node.TreeID;
					parent_id			= node.Parent;

					// Generic articles are sent as [GenArt_LID, GenArt_Nr] pairs and criteria as
					// [Krit_LID, Krit_Nr, Krit_Val] triples.
					object[] tmp		= new object[ 2 ];
					tmp[ 0 ]			= node.GenArt_LID;
					tmp[ 1 ]			= node.GenArt_Nr;
					
					genart_ids.Add( tmp );
				}
				else if ( node.IsKrit )
				{
					tree_id				= node.TreeID;
					parent_id			= node.Parent;
					genart_lid			= node.GenArt_LID;
					genart_nr			= node.GenArt_Nr;

					object[] tmp		= new object[ 3 ];
					tmp[ 0 ]			= node.Krit_LID;
					tmp[ 1 ]			= node.Krit_Nr;
					tmp[ 2 ]			= node.Krit_Val;
					
					krit_ids.Add( tmp );
				}
			}
			
			object[] ret;
			
			if ( tree_ids.Count > 0 )
			{
				ret		= new Object[ tree_ids.Count ];
				tree_ids.CopyTo( ret );
				
				Services.Tree_Parts.Delete_Trees( ret );
			}

			if ( node_ids.Count > 0 )
			{
				ret		= new Object[ node_ids.Count ];
				node_ids.CopyTo( ret );

				Services.Tree_Parts.Delete_Nodes( tree_id, nr, ret );
			}
			
			if ( genart_ids.Count > 0 )
			{
				ret		= new Object[ genart_ids.Count ];
				genart_ids.CopyTo( ret );

				Services.Tree_Parts.Delete_TreeRef( tree_id, parent_id, ret );
			}
			
			if ( krit_ids.Count > 0 )
			{
				ret		= new Object[ krit_ids.Count ];
				krit_ids.CopyTo( ret );

				Services.Tree_Parts.Delete_TreeRef_Krit( tree_id, parent_id, genart_lid, genart_nr, ret );
			}
			
			// SelectedNodes still holds the tree nodes at this point, so the first one's Parent
			// shows whether a root was deleted.
			if ( this.SelectedNodes[ 0 ].Parent == null )
			{
				this.Load_Trees();
			}
			else
			{
				this.ActiveNode			= this.SelectedNodes[ 0 ].Parent;
				// The collapse clears the children and refreshes the parent's flags; the expansion
				// then reloads whatever remains.
				this.ActiveNode.Expanded= false;

				if ( this.ActiveNode.Override.ShowExpansionIndicator == ShowExpansionIndicator.CheckOnExpand )
				{
					this.ActiveNode.Expanded	= true;
				}
				
				// Reset before selecting so OnBeforeSelect updates the dialog for the parent.
				Working					= false;

				this.ActiveNode.Selected= true;
			}
			
			Working						= false;
			
			LANVOLIA.Client.V2.MyCursor.SetDefaultCursor();
		}

		/// <summary>
		/// Clears the tree clipboard, then fills it according to the kind of the first selected
		/// entry. For non-tree entries the clipboard also records the tree type, which
		/// CheckForPaste compares with the target. A tree is not put on the clipboard; it is copied
		/// through the create dialog instead.
		/// </summary>
		public void Copy( object sender, EventArgs e )
		{
			MainApp.CB_Tree.Reset_Values();
			
			if ( this.SelectedNodes.Count < 1 )
			{
				return;
			}
			
			LANVOLIA.Program.Service.Tree_Parts.Treenode treenode	= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) this.SelectedNodes[ 0 ].Tag;
			
			if ( !treenode.IsTree )
			{
				LANVOLIA.Client.V2.MyCursor.SetWaitCursor();
				
				MainApp.CB_Tree.TreeType	= treenode.Type;
			}
			
			if ( treenode.IsTree )
			{
				this.Copy_Tree();
			}
			else if ( treenode.IsNode )
			{
				this.Copy_Node();
			}
			else if ( treenode.IsGenArt )
			{
				this.Copy_GenArt();
			}
			else if ( treenode.IsKrit )
			{
				this.Copy_Krit();
			}
		
			LANVOLIA.Client.V2.MyCursor.SetDefaultCursor();
		}
		
		/// <summary>
		/// Opens the create dialog preset with the source tree's id and type, and reloads the trees
		/// on OK.
		/// </summary>
		private void Copy_Tree()
		{
			DlgCreateTreeParts dlg	= new DlgCreateTreeParts();
			LANVOLIA.Program.Service.Tree_Parts.Treenode tn						= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) this.SelectedNodes[ 0 ].Tag;
			dlg.Tree				= tn.TreeID;
			dlg.Type				= tn.Type;
			
			if ( dlg.ShowDialog( Owner ) == DialogResult.OK )
			{
				this.Load_Trees();
			}
		}
		
		/// <summary>
		/// Puts the selected nodes on the clipboard as [TreeID, node ids], taking the tree id from
		/// the first selected entry's parent; selected entries of other kinds are ignored, and none
		/// leaves the clipboard reset.
		/// </summary>
		private void Copy_Node()
		{
			ArrayList Nodes					= new ArrayList( 1 );
			object[] item					= new Object[ 2 ];
			
			foreach ( UltraTreeNode node in this.SelectedNodes )
			{
				LANVOLIA.Program.Service.Tree_Parts.Treenode treenode				= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) node.Tag;
				
				if ( treenode.IsNode )
				{
					Nodes.Add( treenode.Node );
				}
			}

			if ( Nodes.Count > 0 )
			{
				MainApp.CB_Tree.Node		= true;
				
				item[ 0 ]					= ( ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) this.SelectedNodes[ 0 ].Parent.Tag ).TreeID;
				item[ 1 ]					= new Object[ Nodes.Count ];
				Nodes.CopyTo( ( Array ) item[ 1 ] );
				
				MainApp.CB_Tree.Entries		= item;
			}
			else
			{
				MainApp.CB_Tree.Reset_Values();
			}
		}
		
		/// <summary>
		/// Stores each selected generic article as [GenArt_LID, GenArt_Nr, serialized criteria] so
		/// that its criteria are pasted along with it.
		/// </summary>
		private void Copy_GenArt()
		{
			ArrayList GenArts				= new ArrayList( 1 );
			object[] item;
			
			foreach ( UltraTreeNode node in this.SelectedNodes )
			{
				LANVOLIA.Program.Service.Tree_Parts.Treenode treenode				= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) node.Tag;
				
				if ( treenode.IsGenArt )
				{
					item					= new Object[ 3 ];
					item[ 0 ]				= treenode.GenArt_LID;
					item[ 1 ]				= treenode.GenArt_Nr;
					item[ 2 ]				= MainApp.Serialize( Services.Tree_Parts.Get_TreeRef_Krit_Small( treenode.TreeID, treenode.Parent, treenode.GenArt_LID, treenode.GenArt_Nr, Globals.User.LID, Globals.User.Sprache_Data ) );
					GenArts.Add( item );
				}
			}
			
			if ( GenArts.Count > 0 )
			{
				MainApp.CB_Tree.GenArt		= true;
				MainApp.CB_Tree.Entries		= new Object[ GenArts.Count ];
				GenArts.CopyTo( MainApp.CB_Tree.Entries );
			}
			else
			{
				MainApp.CB_Tree.Reset_Values();
			}
		}
		
		/// <summary>
		/// Stores each selected criterion as [Krit_LID, Krit_Nr, Krit_Val], the same shape
		/// Add_TreeRef_Krit receives.
		/// </summary>
		private void Copy_Krit()
		{
			ArrayList Kriterien				= new ArrayList( 1 );
			object[] item;
			
			foreach ( UltraTreeNode node in this.SelectedNodes )
			{
				LANVOLIA.Program.Service.Tree_Parts.Treenode treenode				= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) node.Tag;
				
				if ( treenode.IsKrit )
				{
					item					= new Object[ 3 ];
					item[ 0 ]				= treenode.Krit_LID;
					item[ 1 ]				= treenode.Krit_Nr;
					item[ 2 ]				= treenode.Krit_Val;
					
					Kriterien.Add( item );
				}
			}
			
			if ( Kriterien.Count > 0 )
			{
				MainApp.CB_Tree.Krit		= true;
				MainApp.CB_Tree.Entries	= new Object[ Kriterien.Count ];
				Kriterien.CopyTo( MainApp.CB_Tree.Entries );
			}
			else
			{
				MainApp.CB_Tree.Reset_Values();
			}
		}
		
		/// <summary>
		/// Tells whether the clipboard may be pasted onto the first selected entry. It needs a
		/// non-negative clipboard tree type, metadata on the target, and a matching tree type
		/// unless criteria are being pasted. Nodes follow the New_Node limits. Generic articles
		/// need a node target with room: MaxSortNr 8 plus 3 entries gives 11, which passes under
		/// MaxCountGenArts 12 but not under 11. Criteria need a generic article as target.
		/// </summary>
		public bool CheckForPaste( SelectedNodesCollection selNodes )
		{
			if ( selNodes.Count < 1 || MainApp.CB_Tree.TreeType < Decimal.Zero )
			{
				return false;
			}
			
			LANVOLIA.Program.Service.Tree_Parts.Treenode node					= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) selNodes[ 0 ].Tag;
			SearchTreeMetaData tmdat				= node.TreeMetaData;

			if ( tmdat == null )
			{
				return false;
			}
			
			// Criteria may be pasted into a tree of another type.
			if ( !MainApp.CB_Tree.Krit && MainApp.CB_Tree.TreeType != node.Type )
			{
				return false;
			}
			
			if ( MainApp.CB_Tree.Node && tmdat != null && selNodes[ 0 ].Level < tmdat.MaxCountLevel && node.MaxSortNr < tmdat.MaxCountNodes && !node.IsKrit )
			{
				if ( tmdat.GenArtNodeCombinationAllowed || ( !node.IsGenArt && !node.HaveGenArts ) )
				{
					return true;
				}
			}
			
			if ( MainApp.CB_Tree.GenArt && node.IsNode && node.MaxSortNr + MainApp.CB_Tree.Entries.Length < tmdat.MaxCountGenArts )
			{
				if ( tmdat.GenArtNodeCombinationAllowed || ( !node.HaveNodes ) )
				{
					return true;
				}
			}
			
			if ( MainApp.CB_Tree.Krit && node.IsGenArt )
			{
				return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// Chooses the paste by clipboard flag, checked in the order node, generic article,
		/// criterion.
		/// </summary>
		public void Paste( object sender, EventArgs e )
		{
			LANVOLIA.Client.V2.MyCursor.SetWaitCursor();
			
			if ( MainApp.CB_Tree.Node )
			{
				this.Paste_Nodes();
			}
			else if ( MainApp.CB_Tree.GenArt )
			{
				this.Paste_GenArts();
			}
			else if ( MainApp.CB_Tree.Krit )
			{
				this.Paste_Krits();
			}
			
			LANVOLIA.Client.V2.MyCursor.SetDefaultCursor();
		}
		
		/// <summary>
		/// Pastes nodes below the selected tree or node, passing the target's level. A tree with
		/// SortABC re-sorts the target including its subnodes. The target's HaveNodes is refreshed,
		/// and collapsing it before restoring its earlier expansion state reloads the children. A
		/// non-empty reply from the service is shown after the paste error message.
		/// </summary>
		private void Paste_Nodes()
		{
			UltraTreeNode selNode					= this.SelectedNodes[ 0 ];
			LANVOLIA.Program.Service.Tree_Parts.Treenode node					= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) selNode.Tag;
			bool expanded							= selNode.Expanded;

			Working									= true;
			
            string retValue = Services.Tree_Parts.Paste_Nodes( Globals.User.LID, Globals.User.Sprache_Data, node.TreeID, node.Node, this.SelectedNodes[0].Level, MainApp.CB_Tree.Entries );
			
			if ( node.SortABC )
			{
				Services.Tree_Parts.Sort_Node_ABC_With_Sub( node.TreeID, node.Node, Globals.User.LID, Globals.User.Sprache_Data );
			}

			node.HaveNodes							= Services.Tree_Parts.Have_Nodes( node.TreeID, node.Node );
			selNode.Override.ShowExpansionIndicator	= ( node.HaveNodes ? ShowExpansionIndicator.CheckOnExpand : ShowExpansionIndicator.Never );
			selNode.Tag								= node;
			selNode.Expanded						= false;
			
			// A target that was collapsed stays collapsed, and its children load on the next
			// expansion.
			selNode.Expanded						= expanded;

			selNode.Selected						= true;
			Working									= false;
			
			if ( retValue.Length > 0 )
			{
				MessageBox.Show( Owner, String.Concat( MSG.Get( MSG_ERR.SEARCH_TREE_PASTE ), retValue ),
				                 MSG.Get( MSG_DLG.ERROR ), MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
		}

		/// <summary>
		/// Follows the same steps as Paste_Nodes for generic articles, re-sorting with
		/// Sort_Child_GenArt_ABC when SortABC is set; this service call returns no message.
		/// </summary>
		private void Paste_GenArts()
		{
			UltraTreeNode selNode					= this.SelectedNodes[ 0 ];
			LANVOLIA.Program.Service.Tree_Parts.Treenode node					= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) selNode.Tag;
			bool expanded							= selNode.Expanded;

			Working									= true;
			
			Services.Tree_Parts.Paste_TreeRef( node.TreeID, node.Node, MainApp.CB_Tree.Entries );
			
			if ( node.SortABC )
			{
				Services.Tree_Parts.Sort_Child_GenArt_ABC( node.TreeID, node.Node, Globals.User.LID, Globals.User.Sprache_Data );
			}
			
			node.HaveGenArts						= Services.Tree_Parts.Have_GenArts( node.TreeID, node.Node );
			selNode.Override.ShowExpansionIndicator	= ( node.HaveGenArts ? ShowExpansionIndicator.CheckOnExpand : ShowExpansionIndicator.Never );
			selNode.Tag								= node;
			selNode.Expanded						= false;

			selNode.Expanded						= expanded;

			selNode.Selected						= true;
			Working									= false;
		}

		/// <summary>
		/// Adds the clipboard criteria to the selected generic article as one serialized value,
		/// with the article located by its Parent node and keys.
		/// </summary>
		private void Paste_Krits()
		{
			UltraTreeNode selNode					= this.SelectedNodes[ 0 ];
			LANVOLIA.Program.Service.Tree_Parts.Treenode node					= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) selNode.Tag;
			bool expanded							= selNode.Expanded;

			Working									= true;
			
			Services.Tree_Parts.Add_TreeRef_Krit( node.TreeID, node.Parent, node.GenArt_LID, node.GenArt_Nr,
			                                       MainApp.Serialize( MainApp.CB_Tree.Entries ) );

			node.HaveKrits							= Services.Tree_Parts.Have_Krits( node.TreeID, node.Parent, node.GenArt_LID, node.GenArt_Nr );
			selNode.Override.ShowExpansionIndicator	= ( node.HaveKrits ? ShowExpansionIndicator.CheckOnExpand : ShowExpansionIndicator.Never );
			selNode.Tag								= node;
			selNode.Expanded						= false;

			selNode.Expanded						= expanded;
			
			selNode.Selected						= true;
			Working									= false;
		}
		
		/// <summary>
		/// Opens the sort dialog for the children of the first selected entry, sorting subnodes
		/// when there are any and generic articles otherwise. An entry with neither returns without
		/// a dialog. On OK the collapse-expand pair reloads the children in their new order.
		/// </summary>
		public void Sort( object sender, EventArgs e )
		{
			UltraTreeNode node				= this.SelectedNodes[ 0 ];
			DlgSort dlg						= new DlgSort();
			LANVOLIA.Program.Service.Tree_Parts.Treenode treenode				= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) node.Tag;
			object[] data					= null;
			
			if ( treenode.HaveNodes || treenode.HaveGenArts )
			{
				data			= new Object[ 2 ];
				
				data[ 0 ]		= treenode.TreeID;
				data[ 1 ]		= treenode.Node;
				
				if ( treenode.HaveNodes )
				{
					dlg.Mode	= DlgSort.MODES.NODES;
				}
				else if ( treenode.HaveGenArts )
				{
					dlg.Mode	= DlgSort.MODES.GENARTS;
				}
			}
			else
			{
				return;
			}
			
			dlg.Data			= data;
			
			dlg.Load_Data();

			if ( dlg.ShowDialog( Owner ) == DialogResult.OK )
			{
				bool	Expanded		= node.Expanded;
				
				Working					= true;
				node.Expanded			= false;
				node.Expanded			= Expanded;
				node.Selected			= true;
				Working					= false;
			}
		}
		
		/// <summary>
		/// Opens the translation dialog for the first selected node, generic article or criterion
		/// key value, and writes the new text back to its tag and label. A criterion is translated
		/// through the key table found by Get_Info_Krit, together with its value.
		/// </summary>
		public void Trans( object sender, EventArgs e )
		{
			LANVOLIA.Program.Service.Tree_Parts.Treenode tn						= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) this.SelectedNodes[ 0 ].Tag;
			DlgTrans dlg					= new DlgTrans();
			object[] data					= null;

			if ( tn.IsNode )
			{
				data			= new Object[ 2 ];
				
				data[ 0 ]		= tn.TreeID;
				data[ 1 ]		= tn.Node;
				
				dlg.Mode		= DlgTrans.MODES.NODE;
			}
			else if ( tn.IsGenArt )
			{
				data			= new Object[ 2 ];
				
				data[ 0 ]		= tn.GenArt_LID;
				data[ 1 ]		= tn.GenArt_Nr;
				
				dlg.Mode		= DlgTrans.MODES.GENART;
			}
			else if ( tn.IsKrit )
			{
				LANVOLIA.Program.Service.Krit.Krit krit					= Services.Krit.Get_Info_Krit( tn.Krit_LID, tn.Krit_Nr, 
				                                                                                   Globals.User.LID, Globals.User.Sprache_Data );
				data				= new Object[ 3 ];
				
				data[ 0 ]			= krit.TabLID;
				data[ 1 ]			= krit.TabNr;
				data[ 2 ]			= tn.Krit_Val;
				
				dlg.Mode			= DlgTrans.MODES.KRIT;
			}

			dlg.Data		= data;
			
			dlg.Load_Data();

			if ( dlg.ShowDialog( Owner ) == DialogResult.OK )
			{
				if ( tn.IsKrit )
				{
					tn.Bez_KeyVal		= dlg.Bez;
					tn.Bez				= string.Format( "{0}: {1}", tn.Bez_Krit, tn.Bez_KeyVal );
				}
				else if ( tn.IsGenArt )
				{
					// Generic article text is padded again so the number stays aligned.
					tn.Bez				= GetGenArtNodeText( tn.GenArt_Nr, dlg.Bez );
				}
				else
				{
					// The new node name is also passed to the quick selection and group panels.
					tn.Bez				= dlg.Bez;
					( ( DlgTreeParts ) Owner ).Prop_QS.Set_Node_Bez( tn.Node, dlg.Bez );
					( ( DlgTreeParts ) Owner ).Prop_Group.Set_Node_Bez( tn.Node, dlg.Bez );
				}
				
				this.SelectedNodes[ 0 ].Text			= tn.Bez;
				this.SelectedNodes[ 0 ].Tag				= tn;
			}
		}

		/// <summary>
		/// Translates a criterion's name and updates every sibling under the same generic article
		/// with the same Krit_LID and Krit_Nr, keeping each sibling's key value text.
		/// </summary>
		public void Trans_Krit( object sender, EventArgs e )
		{
			LANVOLIA.Program.Service.Tree_Parts.Treenode node					= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) SelectedNodes[ 0 ].Tag;
			LANVOLIA.Program.Service.Tree_Parts.Treenode treenode;
			DlgTrans dlg					= new DlgTrans();
			object[] data					= null;
	
			data				= new Object[ 3 ];
			
			data[ 0 ]			= node.Krit_LID;
			data[ 1 ]			= node.Krit_Nr;
			
			dlg.Mode			= DlgTrans.MODES.KRIT_KEYTYPE;

			dlg.Data		= data;
			
			dlg.Load_Data();

			if ( dlg.ShowDialog( Owner ) == DialogResult.OK )
			{
			    foreach ( UltraTreeNode nd in SelectedNodes[ 0 ].Parent.Nodes )
			    {
			        treenode				= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) nd.Tag;

			        if ( treenode.Krit_LID == node.Krit_LID && treenode.Krit_Nr == node.Krit_Nr )
			        {
			            treenode.Bez_Krit	= dlg.Bez;
			            treenode.Bez		= string.Format( "{0}: {1}", treenode.Bez_Krit, treenode.Bez_KeyVal );
			            
			            nd.Text				= treenode.Bez;
			            nd.Tag				= treenode;
			        }
			    }
			}
		}
		
		/// <summary>
		/// Passes the five update colours to the dialog as rows of [type id, ARGB, type text]. On
		/// OK each chosen colour is written to the settings by type id, the settings are saved and
		/// reloaded into the fields, and the trees are rebuilt so every node shows the new colours.
		/// </summary>
		public void Change_Col( object sender, EventArgs e )
		{
			DlgChangeCol dlg		= new DlgChangeCol();
			
			object[][] colors		= new Object[ 5 ][];
			
			colors[ 0 ]				= new Object[ 3 ];
			colors[ 0 ][ 0 ]		= 1;
			colors[ 0 ][ 1 ]		= Col_New.ToArgb();
			colors[ 0 ][ 2 ]		= UpdTypes[ 1 ];

			colors[ 1 ]				= new Object[ 3 ];
			colors[ 1 ][ 0 ]		= 2;
			colors[ 1 ][ 1 ]		= Col_Del.ToArgb();
			colors[ 1 ][ 2 ]		= UpdTypes[ 2 ];
			
			colors[ 2 ]				= new Object[ 3 ];
			colors[ 2 ][ 0 ]		= 3;
			colors[ 2 ][ 1 ]		= Col_Change_Bez.ToArgb();
			colors[ 2 ][ 2 ]		= UpdTypes[ 3 ];
			
			colors[ 3 ]				= new Object[ 3 ];
			colors[ 3 ][ 0 ]		= 4;
			colors[ 3 ][ 1 ]		= Col_Change_Val.ToArgb();
			colors[ 3 ][ 2 ]		= UpdTypes[ 4 ];
			
			colors[ 4 ]				= new Object[ 3 ];
			colors[ 4 ][ 0 ]		= 5;
			colors[ 4 ][ 1 ]		= Col_Change_BezVal.ToArgb();
			colors[ 4 ][ 2 ]		= UpdTypes[ 5 ];

			dlg.Colors				= colors;
			
			if ( dlg.ShowDialog( Owner ) == DialogResult.OK )
			{
				colors	= dlg.Colors;
				
				foreach ( object[] col in colors )
				{
					switch ( ( int ) col[ 0 ] )
					{
						case 1:
							MainApp.DataModule.Settings.TreeParts.ColorNew	= Color.FromArgb( ( int ) col[ 1 ] );
							break;
						case 2:
							MainApp.DataModule.Settings.TreeParts.ColorDelete	= Color.FromArgb( ( int ) col[ 1 ] );
							break;
						case 3:
							MainApp.DataModule.Settings.TreeParts.ColorChangeBez	= Color.FromArgb( ( int ) col[ 1 ] );
							break;
						case 4:
							MainApp.DataModule.Settings.TreeParts.ColorChangeValue	= Color.FromArgb( ( int ) col[ 1 ] );
							break;
						case 5:
							MainApp.DataModule.Settings.TreeParts.ColorChangeBezValue	= Color.FromArgb( ( int ) col[ 1 ] );
							break;
					}
				}
				
				MainApp.DataModule.Settings.Save();
				
				Load_UpdTypes_Color();
				Load_Trees();
			}
		}

		/// <summary>
		/// Opens the export dialog for the active node, labelled with the name of its root tree;
		/// for a root tree the node id is 0.
		/// </summary>
		public void OpenExportDialog(object sender, EventArgs e)
		{
			SearchTreeExportDialog dialog = new SearchTreeExportDialog(MainApp.DataModule) { TreeDescription = GetTreeDescription(this.ActiveNode) };

			var node = this.ActiveNode.Tag as LANVOLIA.Program.Service.Tree_Parts.Treenode;
			dialog.TreeID = node.TreeID;
			dialog.NodeID = node.Node;

			dialog.ShowDialog(this);
		}
		#endregion
		
		/// <summary>
		/// Asks for a version and subversion and, on OK, reports them with the active node's tree
		/// id through SearchMissingGenArtsCompletedEvent.
		/// </summary>
		public void OpenSearchMissingGenericArticlesDialog(object sender, EventArgs e)
		{
			SearchMissingGenArtsDialog dialog = new SearchMissingGenArtsDialog();
			
			LANVOLIA.Program.Service.Tree_Parts.Treenode node = ActiveNode.Tag as LANVOLIA.Program.Service.Tree_Parts.Treenode;
			
			if ( dialog.ShowDialog(this) != DialogResult.OK ) return;

			MissingGenericArticleSearchInfo data = new MissingGenericArticleSearchInfo()
			{
				SubVersionID = dialog.SubVersionID,
				TreeID = Convert.ToInt16(node.TreeID),
				VersionID = dialog.VersionID
			};

			SearchMissingGenArtsCompletedEvent?.Invoke(data);
		}
		
		/// <summary>
		/// Adds the given generic articles under the currently active node.
		/// </summary>
		/// <param name="genarts">Keys of the generic articles (LID|GA_Nr).</param>
		public void Add_TreeRef( object[] genarts )
		{
			// Works on ActiveNode, not on the selection.
			UltraTreeNode selNode			= this.ActiveNode;
			LANVOLIA.Program.Service.Tree_Parts.Treenode node			= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) selNode.Tag;
			
			Working							= true;
			
			Services.Tree_Parts.Add_TreeRef( node.TreeID, node.Node, genarts );

			if ( node.SortABC )
			{
				Services.Tree_Parts.Sort_Child_GenArt_ABC( node.TreeID, node.Node, Globals.User.LID, Globals.User.Sprache_Data );
			}

			// The indicator and flag are set directly rather than queried, and the collapse-expand
			// pair then loads the new articles.
			selNode.Override.ShowExpansionIndicator	= ShowExpansionIndicator.CheckOnExpand;
			( ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) selNode.Tag ).HaveGenArts	= true;
			selNode.Expanded				= false;
			selNode.Expanded				= true;
			selNode.Selected				= true;
			Working							= false;
		}

		/// <summary>
		/// Adds criteria with specific values as TreeRef_Krit entries under the currently active generic article.
		/// </summary>
		/// <param name="keys">Criterion data (LID|Krit_Nr|keyVal).</param>
		public void Add_TreeRef_Krit( object[] keys )
		{
			// The target article is located by its Parent node and keys, and the criteria keys are
			// serialized into one value.
			UltraTreeNode selNode			= this.ActiveNode;
			LANVOLIA.Program.Service.Tree_Parts.Treenode node			= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) selNode.Tag;
			
			Working							= true;
			
			Services.Tree_Parts.Add_TreeRef_Krit( node.TreeID, node.Parent, node.GenArt_LID, node.GenArt_Nr, MainApp.Serialize( keys ) );

			selNode.Override.ShowExpansionIndicator	= ShowExpansionIndicator.CheckOnExpand;
			( ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) selNode.Tag ).HaveKrits		= true;
			selNode.Expanded				= false;
			selNode.Expanded				= true;
			selNode.Selected				= true;
			Working							= false;
		}
		
		/// <summary>
		/// Searchs Tree and opens all parents of GA with specific LID and GenArt_Nr.
		/// </summary>
		/// <param name="lid">GenArt-LID.</param>
		/// <param name="genartNr">GenArt-GA_Nr.</param>
		public void Show_GA( decimal lid, decimal genartNr )
		{
			// Searches from the root tree of the first selected entry. The service returns null
			// when the article is absent; otherwise it returns paths separated by '|', each a ';'
			// list of node ids. The tree is collapsed, each path is opened, and each matching
			// article below a path's end is shown bold; finally the root is selected.
			LANVOLIA.Program.Service.Tree_Parts.Treenode node;
			UltraTreeNode parent			= Get_Tree_Element( SelectedNodes[ 0 ] );
			string paths					= Services.Tree_Parts.Search_GenArt(
			                                                                       ( ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) parent.Tag ).TreeID, lid,
			                                                                       genartNr );
			ArrayList nodes					= new System.Collections.ArrayList();
			
			if ( paths == null )
			{
				MessageBox.Show( this, MSG.Get( MSG_ERR.NO_ENTRIES ),
				                 MSG.Get( MSG_DLG.INFO ), MessageBoxButtons.OK, MessageBoxIcon.Information );
				
				return;
			}
			
			string[] pathsep				= paths.Split( '|' );
			
			LANVOLIA.Client.V2.MyCursor.SetWaitCursor();
			
			this.SuspendLayout();
			
			Working							= true;
			
			parent.CollapseAll();
			
			foreach ( string str in pathsep )
			{
				nodes.Clear();
				nodes.AddRange( str.Split( ';' ) );
				
				UltraTreeNode end			= Open_Tree_To_GA( parent, nodes );

				// Expanding the last node of a path loads its generic articles so the loop can
				// find the match.
				end.Expanded				= true;
				
				foreach ( UltraTreeNode item in end.Nodes )
				{
					node					= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) item.Tag;

					if ( node.GenArt_LID == lid && node.GenArt_Nr == genartNr )
					{
						item.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
					}					
				}
			}
			
			parent.Selected					= true;
			
			Working							= false;
			
			this.ResumeLayout();
			
			LANVOLIA.Client.V2.MyCursor.SetDefaultCursor();
		}
		
		/// <summary>
		/// Walks up the parents and returns the root tree's Bez.
		/// </summary>
		private string GetTreeDescription( UltraTreeNode node )
		{
			if ( node.Parent == null )
			{
				return ( ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) node.Tag ).Bez;
			}
			else
			{
				return GetTreeDescription( node.Parent );
			}
		}
		
		/// <summary>
		/// Walks up the parents and returns the root node.
		/// </summary>
		private UltraTreeNode Get_Tree_Element( UltraTreeNode node )
		{
			if ( node.Parent == null )
			{
				return node;
			}
			else
			{
				return Get_Tree_Element( node.Parent );
			}
		}
		
		/// <summary>
		/// Follows one path of node ids downward. The last id is never removed, so deeper calls
		/// keep comparing against it. A node without subnodes is returned as the end. Example for
		/// "5;17" from a root: the child with Node 5 is opened with [17]; under it the child with
		/// Node 17 is opened; its children have Parent 17, so node 17 is returned.
		/// </summary>
		private UltraTreeNode Open_Tree_To_GA( UltraTreeNode parent, ArrayList path_nodes )
		{
			LANVOLIA.Program.Service.Tree_Parts.Treenode node		= ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) parent.Tag;
			decimal parent_node					= Convert.ToDecimal( path_nodes[ 0 ] );
			UltraTreeNode ret_node				= null;
			
			if ( path_nodes.Count > 1 )
			{
				path_nodes.RemoveAt( 0 );
			}
			
			if ( node.HaveNodes )
			{
				// Expanding runs OnBeforeExpand, which loads the children searched below.
				parent.Expanded		= true;
				
				foreach ( UltraTreeNode item in parent.Nodes )
				{
					LANVOLIA.Program.Service.Tree_Parts.Treenode tn		= item.Tag as LANVOLIA.Program.Service.Tree_Parts.Treenode;
					
					if ( tn != null )
					{
						if ( tn.Parent == parent_node )
						{
							return parent;
						}
						else if ( tn.Node == parent_node )
						{
							ret_node	= Open_Tree_To_GA( item, path_nodes );
						}
					}
				}
			}
			else
			{
				ret_node					= parent;
			}
			
			return ret_node;
		}
		
		/// <summary>
		/// Starts a move drag when the user is editing with the import/export module and the owner
		/// shows its search panel. The drag happens only if the first selected entry is a node, and
		/// it carries a snapshot array of the whole selection.
		/// </summary>
		protected override void OnSelectionDragStart()
		{
			if ( this.EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.TREEPARTS_IMPORT_EXPORT) == 1 &&  ( ( DlgTreeParts ) this.Owner ).Show_Search && this.SelectedNodes.Count >= 1 )
			{
				if ( ( ( LANVOLIA.Program.Service.Tree_Parts.Treenode ) this.SelectedNodes[ 0 ].Tag ).IsNode )
				{
					UltraTreeNode[] sel_nodes		= new UltraTreeNode[ this.SelectedNodes.Count ];
					
					for ( int i = 0; i < this.SelectedNodes.Count; i++ )
					{
						sel_nodes[ i ]				= this.SelectedNodes[ i ];
					}
					
					this.DoDragDrop( sel_nodes, DragDropEffects.Move );
				}

				base.OnSelectionDragStart();
			}
		}
		
		/// <summary>
		/// Builds the text of a generic article node: the right-aligned number followed by the node text.
		/// </summary>
		/// <param name="genArtNr">number of the generic article</param>
		/// <param name="bez">node text</param>
		/// <returns>the composed node text</returns>
		private string GetGenArtNodeText( decimal genArtNr, string bez )
		{
			int diff					= 0;
			int len						= 0;
			
			len							= genArtNr.ToString().Length;
			
			// The number is right-aligned in a width that grows by two for each digit short of
			// five. Example: 42 has length 2, so the width is (5 - 2) * 2 + 2 = 8, giving six
			// spaces, "42", a space and the text. A number of five or more digits gets width 5,
			// which adds no padding.
			if ( len < 5 )
			{
				diff					= ( 5 - len ) * 2 + len;
			}
			else
			{
				diff					= 5;
			}
			
			// Builds a composite format such as "{0,8} {1}", where the alignment value
			// right-aligns the number.
			return string.Format( "{0," + diff.ToString() + "} {1}", genArtNr, bez );
		}
	}
}
