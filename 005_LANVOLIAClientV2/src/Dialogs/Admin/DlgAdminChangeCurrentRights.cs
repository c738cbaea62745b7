/*
 * Lets the user type a module number and set whether the current user has that module. Typing a
 * number loads the user's current state into the checkbox. Ticking or clearing the checkbox writes
 * the new state to the user's ModuleSubs entry and adds the number to, or removes it from,
 * RightsManager.Rights.
 */
using System;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls;

namespace LANVOLIA.Client.V2.Dialogs.Admin
{
	public partial class DlgAdminChangeCurrentRights :  MyForm
	{
		private MyLabel Lab_Right;
		private MyTextBox Txt_Right;
		private MyCheckBox CB_Status;

		public DlgAdminChangeCurrentRights() => InitializeComponent();

		#region Event-Methods
		private void Txt_Right_ValueChanged(object sender, System.EventArgs e)
		{
			if ((Txt_Right.Text.Length < 1))
			{
				return;
			}
			// Raising _Working while the checkbox is set from code makes CB_Status_CheckedChanged
			// return early, so only looking up a number never writes a change back.
			_Working = true;
			CB_Status.Checked = (this.DataModule.CurrentUser.HasModule((LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules)Convert.ToInt16(Txt_Right.Text)) == 1);
			_Working = false;
		}
		private void CB_Status_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_Working)
			{
				return;
			}
			if ((Txt_Right.Text.Length < 1))
			{
				return;
			}
			// MaxLength is 4 on this box, so a number such as 9999 still fits Int16.
			var i = System.Convert.ToInt16(Txt_Right.Text);
            // If the user has no ModuleSubs entry for this number, one is created with the
            // checkbox state; otherwise only its flag is changed.
            if (!this.DataModule.CurrentUser.ModuleSubs.ContainsKey(i))
            {
                this.DataModule.CurrentUser.ModuleSubs[i] = new LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleSub.CustomerUserModuleSub_V1() { ModuleSubID = i, CustomerUserHasModuleSub = CB_Status.Checked };
            }
			else
			{
				this.DataModule.CurrentUser.ModuleSubs[i].CustomerUserHasModuleSub = CB_Status.Checked;
			}
			
			if ((CB_Status.Checked == true))
			{
				this.DataModule.RightsManager.Rights.Add(i);
			}
			else
			{
				this.DataModule.RightsManager.Rights.Remove(i);
			}
		}
		#endregion
		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        }
        #endregion
    }
}
