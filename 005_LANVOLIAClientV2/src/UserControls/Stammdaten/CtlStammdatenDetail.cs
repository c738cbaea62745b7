/*
 * Base detail view that, once created, subscribes LoadData to the linked search control's
 * SelectionChanged event; subclasses override the empty LoadData to show the selected item.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using LANVOLIA.Client.V2.MyControls;

namespace LANVOLIA.Client.V2.UserControls.Stammdaten
{
	public class CtlStammdatenDetail : MyUserControl
	{
		protected CtlStammdatenSearch _SearchControl;
		public CtlStammdatenSearch SearchControl
		{
			get { return _SearchControl; }
			set { _SearchControl = value; }
		}

		protected override void OnCreateControl()
		{
            base.OnCreateControl();

			// Subscription happens only here, so SearchControl must be set before the control is
			// created.
			if (_SearchControl != null)
			{
				_SearchControl.SelectionChanged += LoadData;
			}
		}

		public virtual void LoadData(object value)
		{
		}

	}
}
