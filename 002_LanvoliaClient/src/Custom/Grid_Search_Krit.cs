/*
 * Search grid for criterion rows keyed by lid and kritnr, whose context menu, double-click, row
 * action and hidden columns depend on Mode_React and Mode_Search. The context menu is attached
 * once at creation; each right-click hides all its items and then shows only those allowed by the
 * row, EditMode and the user's modules. A double-click either returns the row to a DlgSearchKrit
 * picker or loads its keys in a DlgTreeParts, and Delete_Krit removes rows from the grid only.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Menu;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace Lanvolia.Client.Custom
{
	public class Grid_Search_Krit : Grid_Search
	{
		// OTHER MEMBERS
		public CM_Grid_Search_Krit CM = new CM_Grid_Search_Krit();


		public Grid_Search_Krit()
		{
		}

		protected override void OnCreateControl()
		{
			// The menu stays attached for good, so a right-click off a row, or outside mode 1,
			// finds every item hidden.
			ContextMenu = CM;

			CM.Mode = Mode_React;
			CM.Owner = this;
			CM.Set_Functions();

			base.OnCreateControl();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				UltraGridRow row = null;
				UIElement element = DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));

				if (element != null)
				{
					row = ( UltraGridRow )element.GetContext(typeof ( UltraGridRow ));
				}

				// Items are reset before base.OnMouseDown runs, and only a row hit in mode 1 turns
				// any of them back on.
				CM.HideAll();

				// Displays the menu when right-clicked
				if (row != null && Mode_React == 1)
				{
					if (EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.krit_WriteAccess) == 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled)
					{
						CM.Copy.Visible = true;

						// Copy needs only the write module and EditMode; Delete also needs the row
						// to be owned by LID_POOL.
						if ((decimal)row.Cells["ass_lid"].Value == MainApp.LID_POOL)
						{
							CM.Delete.Visible = true;
						}
					}

					if (EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.ttd_WriteAccess) == 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled)
					{
						CM.Trans.Visible = true;

						// Trans_ABK and Trans_Unit appear only when the row holds an abknr or
						// unitnr value rather than DBNull.
						if (!(row.Cells["abknr"].Value is DBNull))
						{
							CM.Trans_ABK.Visible = true;
						}

						if (!(row.Cells["unitnr"].Value is DBNull))
						{
							CM.Trans_Unit.Visible = true;
						}
					}
				}
			}

			base.OnMouseDown(e);
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			if (ActiveRow != null)
			{
				switch (Mode_React)
				{
					// Mode 2 returns lid, kritnr and bez to a DlgSearchKrit owner and closes it
					// with OK; mode 3 loads the criterion's keys into the DlgTreeParts key grid
					// and switches to its key-value tab; other modes add nothing.
					case 2 :
						((DlgSearchKrit)Owner).KritLID = (decimal)ActiveRow.Cells["lid"].Value;
						((DlgSearchKrit)Owner).KritNr = (decimal)ActiveRow.Cells["kritnr"].Value;
						((DlgSearchKrit)Owner).KritBez = (string)ActiveRow.Cells["bez"].Value;
						((DlgSearchKrit)Owner).DialogResult = DialogResult.OK;
						((DlgSearchKrit)Owner).Close();

						break;
					case 3 :
						((DlgTreeParts)Owner).Grid_Keys.Load_Krit_Keys_Incl_AddOn((decimal)ActiveRow.Cells["lid"].Value, (decimal)ActiveRow.Cells["kritnr"].Value);
						((DlgTreeParts)Owner).TC_Krit.SelectedTab = ((DlgTreeParts)Owner).TCP_Krit_KeyVal.Tab;
						((DlgTreeParts)Owner).TCP_Krit_KeyVal.Enabled = true;

						break;
				}
			}

			base.OnDoubleClick(e);
		}

        public override void LoadDataOnAction()
		{
			// Load info of the selected criterion
			if (Mode_React == 1)
			{
				((DlgKrit)Owner).Load_Krit((decimal)ActiveRow.Cells["lid"].Value, (decimal)ActiveRow.Cells["kritnr"].Value);
			}

			base.LoadDataOnAction();
		}

		protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
		{
			// Columns are hidden before the base layout runs: ABK assignment hides ABKNR and
			// UNITNR, and Unit assignment hides TAB_LID and TABNR.
			switch (Mode_Search)
			{
				case (int) EMode_Search_Krit.AssignTo_ABK :
					e.Layout.Bands[0].Columns["ABKNR"].Hidden= true;
					e.Layout.Bands[0].Columns["UNITNR"].Hidden= true;
					break;
				case (int) EMode_Search_Krit.AssignTo_Unit :
					e.Layout.Bands[0].Columns["TAB_LID"].Hidden = true;
					e.Layout.Bands[0].Columns["TABNR"].Hidden = true;
					break;
			}

			base.OnInitializeLayout(e);

			if (BezSearch)
			{
				e.Layout.Bands[0].Columns["BEZ"].SortIndicator = SortIndicator.Ascending;
			}
			else
			{
				e.Layout.Bands[0].Columns["KRITNR"].SortIndicator = SortIndicator.Ascending;
			}
		}


		/// <summary>
		/// Deletes matching rows from the grid without a prompt and makes no service call.
		/// </summary>
		public void Delete_Krit(decimal lid, decimal kritNr)
		{
			for (int x = 0; x < Rows.Count; x++)
			{
				if ((decimal)Rows[x].Cells["lid"].Value == lid && (decimal)Rows[x].Cells["kritnr"].Value == kritNr)
				{
					Rows[x].Delete(false);
				}
			}
		}
	}
}
