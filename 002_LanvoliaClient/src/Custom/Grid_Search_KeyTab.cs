/*
 * Search grid whose rows carry lid, tabnr and bez, sorted by BEZ or TABNR depending on BezSearch.
 * Behaviour follows Mode_React: in mode 2 a double-click hands the row to its DlgSearchKeyTab
 * owner, and in mode 1 the row action loads it into DlgKrit.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Menu;

namespace Lanvolia.Client.Custom
{
	//Definition of Childclasses of [Grid_Search(Parent of "Grid_Search_Label")] for different usages
    public class Grid_Search_KeyTab : Grid_Search
	{
		// CHILDCLASSES WITH MEMBERS USED FOR NON-EDITABLE SEARCHGRIDS

		// I) NON-EDITABLE SEARCHGRID FORM KEYTAB
		public Grid_Search_KeyTab()
		{
		}

		protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
		{
			base.OnInitializeLayout(e);

			if (BezSearch)
			{
				e.Layout.Bands[0].Columns["BEZ"].SortIndicator = SortIndicator.Ascending;
			}
			else
			{
				e.Layout.Bands[0].Columns["TABNR"].SortIndicator = SortIndicator.Ascending;
			}
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			// In mode 2 the active row's lid, tabnr and bez go to the owner, which is closed with
			// DialogResult.OK, so the owner must be a DlgSearchKeyTab.
			if (ActiveRow != null && Mode_React == 2)
			{
				((DlgSearchKeyTab)Owner).TabLID = (decimal)ActiveRow.Cells["lid"].Value;
				((DlgSearchKeyTab)Owner).TabNr = (decimal)ActiveRow.Cells["tabnr"].Value;
				((DlgSearchKeyTab)Owner).TabBez = (string)ActiveRow.Cells["bez"].Value;
				((DlgSearchKeyTab)Owner).DialogResult = DialogResult.OK;
				((DlgSearchKeyTab)Owner).Close();
			}

			base.OnDoubleClick(e);
		}

		/// <summary>
		/// In mode 1 the DlgKrit key-value tab is enabled and the criterion tab disabled before
		/// Load_Tab runs with -1 for its last two arguments.
		/// </summary>
		public override void LoadDataOnAction()
		{
			// Load info of the selected key value
			if (Mode_React == 1)
			{
				((DlgKrit)Owner).TCP_Prop_KeyVal.Enabled = true;
				((DlgKrit)Owner).TCP_Prop_Krit.Enabled = false;
				((DlgKrit)Owner).TC_Prop.SelectedTab = ((DlgKrit)Owner).TCP_Prop_KeyVal.Tab;
				((DlgKrit)Owner).Prop_KeyVal.Load_Tab((decimal)ActiveRow.Cells["lid"].Value, (decimal)ActiveRow.Cells["tabnr"].Value, -1, -1);
			}

			base.LoadDataOnAction();
		}
	}
}
