using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Lanvolia.Client.Common.Variables;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using LANVOLIA.Client.V2;
using LANVOLIA.DataModule;


namespace Lanvolia.Client.Custom
{
	//Definition of Childclasses of [Grid_Search(Parent of "Grid_Search_Label")] for different usages
    public class Grid_Search_KeyVal : Grid_Search
	{
		// CHILDCLASSES WITH MEMBERS USED FOR NON-EDITABLE SEARCHGRIDS

		// I) NON-EDITABLE SEARCHGRID FORM KEYVAL
        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
		{
			// A description search sorts by BEZ; a number search sorts by KRITNR.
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
        /// In mode 1 the lid and kritnr go to DlgKrit.Load_Krit. The owner must be a DlgKrit, and
        /// ActiveRow must be set.
        /// </summary>
        public override void LoadDataOnAction()
		{
			// Load info of the selected key value
			if (Mode_React == 1)
			{
				((DlgKrit) Owner).Load_Krit((decimal)ActiveRow.Cells["lid"].Value, (decimal)ActiveRow.Cells["kritnr"].Value);
			}

			base.LoadDataOnAction();
		}

		public Grid_Search_KeyVal()
		{
		}
	}
}
