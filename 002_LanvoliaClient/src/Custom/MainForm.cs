/*
 * Base form that asks CheckChanges before closing and disposes itself once a close goes through.
 * On Show it can display an information message while Deadline_Reached is set.
 */
namespace Lanvolia.Client.Custom
{
    using Lanvolia.Client;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class MainForm : LANVOLIAForm
    {
        public bool ShowDeadMsg = true;

        protected virtual bool CheckChanges(bool delInput) => 
            true;

        protected override void OnClosing(CancelEventArgs e)
        {
            // Skipped while MainApp.Error is set; CheckChanges here returns true, so only
            // overrides can cancel.
            if (!MainApp.Error && !this.CheckChanges(true))
            {
                e.Cancel = true;
            }
            base.OnClosing(e);
            if (!e.Cancel)
            {
                this.Dispose(true);
            }
        }

        /// <summary>
        /// Hides rather than overrides Show, so calls through a base-typed reference skip the
        /// message.
        /// </summary>
        public new void Show()
        {
            base.Show();
            if (Deadline_Reached && this.ShowDeadMsg)
            {
                MessageBox.Show(this, Lanvolia.Client.Globals.MSG.Get((decimal) 0x263), Lanvolia.Client.Globals.MSG.Get(Lanvolia.Client.Globals.MSG_DLG.INFO), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // With MainApp.DevMode false, the flag is cleared and later Show calls show no
                // message.
                Deadline_Reached = MainApp.DevMode;
            }
        }
    }
}
