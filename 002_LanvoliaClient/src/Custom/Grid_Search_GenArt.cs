/*
 * Search grid over GenArt rows whose columns, row styling, context menu and double-click behaviour
 * all depend on Mode_React, which must be set before the control is created. Each row gets a
 * hidden FILTER key "lid;genartnr". In Tree mode, Set_Filtered_GenArts fetches the GenArts
 * referenced by the current Tree and Node into Filtered_GenArts, and that key decides the IN_TREE
 * checkbox for rows already shown and for rows initialized later. Add_TreeRef sends selected rows
 * not yet in that list to the owning DlgTreeParts and then refetches the list. In GenArt and
 * GenArt_EXP modes the context menu toggles the no-export state through the GenArt service, and
 * the row's must_exp value and style are updated to match.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Lanvolia.Client.Common.Variables;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using Lanvolia.Client.Menu;
using LANVOLIA.Client.V2;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace Lanvolia.Client.Custom
{
	public class Grid_Search_GenArt : Grid_Search
	{
        /// <summary>
        /// Set only in GenArt mode; OnInitializeRow then gives rows whose MUST_EXP is false the
        /// warning style.
        /// </summary>
        private bool colorNoExportGenArts = false;
		/// <summary>
		/// Holds "lid;genartnr" keys of the GenArts referenced by the current tree node, in the
		/// same format as the FILTER cell, so a plain IndexOf decides membership.
		/// </summary>
		private readonly ArrayList Filtered_GenArts = new ArrayList(1);
		private readonly CM_Grid_Search_GenArt CM = new CM_Grid_Search_GenArt();
		/// <summary>
		/// Tree and Node stay -1 until a caller sets them; -1 means none chosen, which hides the
		/// Add and Show_GA menu items and makes Add_TreeRef refuse.
		/// </summary>
		public decimal Tree = -1;
		public decimal Node = -1;


		public Grid_Search_GenArt()
		{



		}

		protected override void OnCreateControl()
		{

			// The menu is configured with the mode as it stands at this moment, so Mode_React must
			// already be set when the control is created.
			CM.Mode = Mode_React;
			CM.Owner = this;
			CM.Set_Functions();

			base.OnCreateControl();

			switch (Mode_React)
			{
				case (int) EMode_Search_Tree.GenArt :
					colorNoExportGenArts = true;

					// Row filtering is enabled for the whole band, but OnInitializeLayout switches
					// it off for the main columns, so only the others, such as MOTORRAD and
					// BAUGRU, offer a filter.
					DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
					DisplayLayout.Override.RowFilterAction = RowFilterAction.HideFilteredOutRows;
					DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
					break;
				case (int) EMode_Search_Tree.Tree :
					// Extended selection allows several rows at once, so Add_TreeRef can send them
					// in a single call.
					DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
					break;
			}
		}

		protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
		{

			// FILTER is added in every mode because OnInitializeRow fills it for every row; it
			// stays hidden since it only serves as a lookup key.
			e.Layout.Bands[0].Columns.Add("FILTER", "");
			e.Layout.Bands[0].Columns["FILTER"].DataType = typeof (string);
			e.Layout.Bands[0].Columns["FILTER"].Hidden = true;

			switch (Mode_React)
			{
				case (int) EMode_Search_Tree.GenArt:
					e.Layout.Bands[0].Columns["MUST_EXP"].Hidden = true;

					e.Layout.Bands[0].Columns["GENARTNR"].AllowRowFiltering = DefaultableBoolean.False;
					e.Layout.Bands[0].Columns["BEZ"].AllowRowFiltering = DefaultableBoolean.False;
					e.Layout.Bands[0].Columns["PKW"].AllowRowFiltering = DefaultableBoolean.False;
					e.Layout.Bands[0].Columns["NKW"].AllowRowFiltering = DefaultableBoolean.False;
					e.Layout.Bands[0].Columns["MOT"].AllowRowFiltering = DefaultableBoolean.False;
					e.Layout.Bands[0].Columns["UNI"].AllowRowFiltering = DefaultableBoolean.False;
					e.Layout.Bands[0].Columns["ACHSE"].AllowRowFiltering = DefaultableBoolean.False;

					e.Layout.Bands[0].Columns["GENARTNR"].Header.Caption = Globals.MSG.Get(MSG_LAB.GENARTNR);
					e.Layout.Bands[0].Columns["BEZ"].Header.Caption = Globals.MSG.Get(MSG_LAB.BEZ);
					e.Layout.Bands[0].Columns["PKW"].Header.Caption = Globals.MSG.Get(MSG_LAB.PKW);
					e.Layout.Bands[0].Columns["NKW"].Header.Caption = Globals.MSG.Get(MSG_LAB.NKW);
					e.Layout.Bands[0].Columns["MOT"].Header.Caption = Globals.MSG.Get(MSG_LAB.MOT);
					e.Layout.Bands[0].Columns["UNI"].Header.Caption = Globals.MSG.Get(MSG_LAB.UNI);
					e.Layout.Bands[0].Columns["ACHSE"].Header.Caption = Globals.MSG.Get(MSG_LAB.ACHSE);
					e.Layout.Bands[0].Columns["MOTORRAD"].Header.Caption = Globals.MSG.Get(MSG_LAB.MOTORRAD);
					e.Layout.Bands[0].Columns["BAUGRU"].Header.Caption = Globals.MSG.Get(MSG_LAB.BAUGRU);
					break;
				case (int) EMode_Search_Tree.Tree :
					// IN_TREE exists only in Tree mode, and Set_Filtered_GenArts,
					// Clear_Filtered_GenArts, Is_In_Tree and OnInitializeRow all read or write it.
					e.Layout.Bands[0].Columns.Add("IN_TREE", "");
					e.Layout.Bands[0].Columns["IN_TREE"].DataType = typeof (bool);

					e.Layout.Bands[0].Columns["IN_TREE"].Header.VisiblePosition = 0;

					break;
				case (int) EMode_Search_Tree.BauGru :
					e.Layout.Bands[0].Columns["BAUGRU"].Header.Caption = Globals.MSG.Get(MSG_LAB.BAUGRU);
					e.Layout.Bands[0].Columns["BAUGRU"].AllowRowFiltering = DefaultableBoolean.True;
					break;
			}

			base.OnInitializeLayout(e);

			// Sort indicators are set after the base layout: on BEZ when BezSearch is set,
			// otherwise on GENARTNR.
			if (BezSearch)
			{
				e.Layout.Bands[0].Columns["BEZ"].SortIndicator = SortIndicator.Ascending;
			}
			else
			{
				e.Layout.Bands[0].Columns["GENARTNR"].SortIndicator = SortIndicator.Ascending;
			}
		}

		protected override void OnInitializeRow(InitializeRowEventArgs e)
		{
			// Example: lid 5 and genartnr 120 give "5;120", which matches the key
			// Set_Filtered_GenArts builds from a service entry of {5, 120}.
			e.Row.Cells["FILTER"].Value = $"{e.Row.Cells["lid"].Value};{e.Row.Cells["genartnr"].Value}";

			switch (Mode_React)
			{
				case (int) EMode_Search_Tree.GenArt :
					// MUST_EXP is cast straight to bool, so in this mode the column must hold
					// non-null booleans.
					if ((bool)e.Row.Cells["MUST_EXP"].Value == false && colorNoExportGenArts)
					{
						MainApp.DataModule.Functions.StyleManager.ApplyStyleWarningRow(e.Row);
					}

					break;
				case (int) EMode_Search_Tree.Tree :
					// Rows bound after Set_Filtered_GenArts get their IN_TREE flag here; rows
					// already present are updated by Set_Filtered_GenArts itself.
					if (Filtered_GenArts.IndexOf(e.Row.Cells["FILTER"].Value) != -1)
					{
						e.Row.Cells["IN_TREE"].Value = true;
					}
					else
					{
						e.Row.Cells["IN_TREE"].Value = false;
					}

					break;
			}

			base.OnInitializeRow(e);
		}

		public void Set_Filtered_GenArts()
		{
			// A null result returns right after the clear, leaving the list empty and every
			// IN_TREE false.
			object arrGenArts = Globals.Services.Tree_Parts.Get_TreeRef_Small(Tree, Node, Globals.User.LID, Globals.User.Sprache_Data);
			Clear_Filtered_GenArts();

			if(arrGenArts == null)
			{
				return;
			}
			// Each entry is an object array whose first two items are lid and genartnr, joined the
			// same way as the FILTER cell.
			foreach (object[] genArt in (object[]) arrGenArts)
			{
				Filtered_GenArts.Add($"{genArt[0]};{genArt[1]}");
			}

			// Existing rows are rechecked here because OnInitializeRow only runs when a row is
			// initialized.
			for (int x = 0; x < Rows.Count; x++)
			{
				if (Filtered_GenArts.IndexOf((string)Rows[x].Cells["FILTER"].Value) != -1)
				{
					Rows[x].Cells["IN_TREE"].Value = true;
				}
				else
				{
					Rows[x].Cells["IN_TREE"].Value = false;
				}
			}
		}

		/// <summary>
		/// Empties the key list and unticks IN_TREE on every row; it writes the IN_TREE column, so
		/// it only fits Tree mode.
		/// </summary>
		public void Clear_Filtered_GenArts()
		{
			Filtered_GenArts.Clear();

			for (int x = 0; x < Rows.Count; x++)
			{
				Rows[x].Cells["IN_TREE"].Value = false;
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			if (e.Button == MouseButtons.Right)
			{
				UltraGridRow row = null;
				UIElement element = DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));

				if (element != null)
				{
					row = (UltraGridRow)element.GetContext(typeof (UltraGridRow));
				}

				// The menu is detached first so a right-click outside any row shows none; over a
				// row, every item is hidden and then only those allowed by the mode, the row and
				// the user's modules are shown.
				ContextMenu = null;

				if (row != null)
				{
					ContextMenu = CM;
					CM.HideAll();

					switch (Mode_React)
					{
						case (int) EMode_Search_Tree.GenArt :
							// Assign_LID is offered for rows owned by LID_POOL, Assign_Pool for
							// rows owned by neither LID_POOL nor LID_TCD, and Delete only for rows
							// owned by the user's own LID; each also needs EditMode, the module
							// and write protection off.
							if ((decimal)row.Cells["ass_lid"].Value == MainApp.LID_POOL && EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.TEIL_POOL_WriteAccess) == 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled)
							{
								CM.Assign_LID.Visible = true;
							}

							if ((decimal)row.Cells["ass_lid"].Value != MainApp.LID_POOL && (decimal)row.Cells["ass_lid"].Value != MainApp.LID_TCD && EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.TEIL_POOL_WriteAccess) == 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled)
							{
								CM.Assign_Pool.Visible = true;
							}

							if ((decimal)row.Cells["ass_lid"].Value == Globals.User.LID && EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.TEIL_POOL_DeleteAccess) == 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled)
							{
								CM.Delete.Visible = true;
							}

							if(EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.ttd_WriteAccess) ==1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled)
							{
								CM.Trans.Visible = true;
							}

							// NoExport and Export exclude each other on must_exp: a row with true
							// offers NoExport, and a row with false offers Export.
							if (EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.TEIL_POOL_DeleteAccess) == 1 && MainApp.DataModule.CurrentUser.HasModule(EModules.tm_WriteAccess) == 1 && (bool)row.Cells["must_exp"].Value == true && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled)
							{
								CM.NoExport.Visible = true;
							}

							if (EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.TEIL_POOL_DeleteAccess) == 1 && MainApp.DataModule.CurrentUser.HasModule(EModules.tm_WriteAccess) == 1 && (bool)row.Cells["must_exp"].Value == false && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled)
							{
								CM.Export.Visible = true;
							}

							break;
						case (int) EMode_Search_Tree.Tree :
							// Show_GA needs a tree and exactly one selected row; Add needs a tree,
							// a node and at least one selected row not yet in the tree.
							if (Tree != -1 && Selected.Rows.Count == 1)
							{
								CM.Show_GA.Visible = true;
							}

							if (EditMode && Tree != -1 && Node != -1 && !Is_In_Tree())
							{
								CM.Add.Visible = true;
							}

							break;

						// In this mode every row gets Export, whatever its must_exp value.
						case (int) EMode_Search_Tree.GenArt_EXP :
							if (EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.TEIL_POOL_DeleteAccess) == 1 && MainApp.DataModule.CurrentUser.HasModule(EModules.tm_WriteAccess) == 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled)
							{
								CM.Export.Visible = true;
							}

							break;
					}
				}
			}
		}

		/// <summary>
		/// Returns true only when every selected row has IN_TREE set, and also true when nothing is
		/// selected.
		/// </summary>
		private bool Is_In_Tree()
		{
			bool result = true;

			foreach (UltraGridRow row in Selected.Rows)
			{
				if ((bool)row.Cells["IN_TREE"].Value == false)
				{
					result = false;
				}
			}

			return result;
		}


		protected override void OnDoubleClick(EventArgs e)
		{
			// In Tree mode a double-click sends the selected rows to the tree node through
			// Add_TreeRef.
			if (ActiveRow != null && Mode_React == (int) EMode_Search_Tree.Tree)
			{
				Add_TreeRef(null, e);
			}

			base.OnDoubleClick(e);
		}

		protected override void OnAfterSelectChange(AfterSelectChangeEventArgs e)
		{
			base.OnAfterSelectChange(e);

			// In BauGru mode the owner must be a Prop_HandFltGenArt; on each selection change its
			// Grid_Einsps is pointed at the active row's lid and genartnr and reloaded.
			if (ActiveRow != null && Mode_React == (int) EMode_Search_Tree.BauGru)
			{
				((Prop_HandFltGenArt) Owner).Grid_Einsps.GenArtLID = (decimal)ActiveRow.Cells["lid"].Value;
				((Prop_HandFltGenArt) Owner).Grid_Einsps.GenArtNr = (decimal)ActiveRow.Cells["genartnr"].Value;
				((Prop_HandFltGenArt) Owner).Grid_Einsps.Load_Data();
			}
		}

		public override void LoadDataOnAction()
		{
			// Load info of the selected GenArt
			if (Mode_React == (int) EMode_Search_Tree.GenArt)
			{
				// GenArtRow is only updated when Load_GenArt succeeds, but the info tab is enabled
				// and selected either way; Owner must be a DlgGenArt and ActiveRow must be set.
				if (((DlgGenArt) Owner).Prop_GenArt.Load_GenArt((decimal)ActiveRow.Cells["lid"].Value, (decimal)ActiveRow.Cells["genartnr"].Value))
					((DlgGenArt) Owner).Prop_GenArt.GenArtRow = ActiveRow;
				((DlgGenArt) Owner).TCP_Info.Enabled = true;
				((DlgGenArt) Owner).TC_Info.SelectedTab = ((DlgGenArt) Owner).TCP_Info.Tab;
			}

			base.LoadDataOnAction();
		}

		/// <summary>
		/// Records the first selected row as no-export for the user's LID, then marks it locally
		/// with the warning style and must_exp false, matching what OnInitializeRow would show,
		/// without reloading.
		/// </summary>
		public void Add_NoExp(object sender, EventArgs e)
		{
			Globals.Services.GenArt.Add_GenArt_NoExp(Globals.User.LID, (decimal)Selected.Rows[0].Cells["lid"].Value, (decimal)Selected.Rows[0].Cells["genartnr"].Value);

			MainApp.DataModule.Functions.StyleManager.ApplyStyleWarningRow(Selected.Rows[0]);
			Selected.Rows[0].Cells["must_exp"].Value = false;
		}

		public void Del_NoExp(object sender, EventArgs e)
		{
			Globals.Services.GenArt.Del_GenArt_NoExp(Globals.User.LID, (decimal)Selected.Rows[0].Cells["lid"].Value, (decimal)Selected.Rows[0].Cells["genartnr"].Value);

			// The service call runs in any mode; GenArt mode restores a white background and
			// must_exp true, while GenArt_EXP mode, loaded by Show_NoExp, removes the row without
			// a prompt.
			switch (Mode_React)
			{
				case (int) EMode_Search_Tree.GenArt :
					Selected.Rows[0].Appearance.BackColor = Color.White;
					Selected.Rows[0].Cells["must_exp"].Value = true;
					break;
				case (int) EMode_Search_Tree.GenArt_EXP :
					Selected.Rows[0].Delete(false);
					break;
			}
		}

		public void Show_NoExp()
		{
			DataSet Result;

			// Mode_React is switched before rebinding so layout and row events run as GenArt_EXP;
			// clearing DataSource first makes the new DataSet replace the old binding.
			Mode_React = (int) EMode_Search_Tree.GenArt_EXP;
			Result = Globals.Services.GenArt.Get_GenArt_NoExp(Globals.User.LID, Globals.User.Sprache_Data);
			DataSource = null;
			DataSource = Result;
		}

		public void Add_TreeRef(object sender, EventArgs e)
		{
			int AddRows = 0;

			// Without EditMode or a chosen Tree and Node, an error box is shown and nothing is
			// sent.
			if ((EditMode == false) || (Tree == -1) || (Node == -1))
			{
				MessageBox.Show(Owner, Globals.MSG.Get(MSG_ERR.CANT_ADD_GA_TREE), Globals.MSG.Get(MSG_DLG.ERROR), MessageBoxButtons.OK, MessageBoxIcon.Hand);

				return;
			}

			MyCursor.SetWaitCursor();

			// One slot per selected row; rows whose key is already in Filtered_GenArts leave their
			// slot null and are not counted in AddRows.
			object[][] New_GenArts = new object[Selected.Rows.Count][];

			for (int x = 0; x < Selected.Rows.Count; x++)
			{
				if (Filtered_GenArts.IndexOf((Selected.Rows[x].Cells["FILTER"].Value).ToString()) == -1)
				{
					AddRows += 1;
					New_GenArts[x] = new object[2];
					New_GenArts[x][0] =  (decimal)Selected.Rows[x].Cells["lid"].Value;
					New_GenArts[x][1] =  (decimal)Selected.Rows[x].Cells["genartnr"].Value;
				}
			}

			// After adding, Set_Filtered_GenArts refetches the node's GenArts so IN_TREE reflects
			// the new references.
			if(AddRows > 0)
			{
				((DlgTreeParts) Owner).TreeParts.Add_TreeRef(New_GenArts);
				Set_Filtered_GenArts();
			}

			MyCursor.SetDefaultCursor();
		}

		public void Show_Tree_GenArt(object sender, EventArgs e)
		{
			((DlgTreeParts) Owner).TreeParts.Show_GA(((Search_GenArt) Parent).Selected_LID, ((Search_GenArt) Parent).Selected_GenArtNr);
			// Clearing EditMode and Node afterwards hides the Add item and makes Add_TreeRef
			// refuse until a node is chosen again.
			EditMode = false;
			Node = -1;
		}

		/// <summary>
		/// Removes every grid row with the given lid and genartnr without a delete prompt and makes
		/// no service call.
		/// </summary>
		public void Delete_GenArt(decimal lid, decimal genartNr)
		{
			for (int x = 0; x < Rows.Count; x++)
			{
				if ((decimal)Rows[x].Cells["lid"].Value == lid && (decimal)Rows[x].Cells["genartnr"].Value == genartNr)
				{
					Rows[x].Delete(false);
				}
			}

			Refresh();
		}
	}
}
