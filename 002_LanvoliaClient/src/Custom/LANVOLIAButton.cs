/*
 * An UltraButton that turns off auto-sizing, can take its text from a MSG_BUT key, and applies the
 * shared style manager once created.
 */
using Infragistics.Win.Misc;
using Lanvolia.Client.Globals;
using System.ComponentModel;

namespace Lanvolia.Client.Custom
{
    public class LANVOLIAButton : UltraButton
    {
        private MSG_BUT MSG;

        public LANVOLIAButton()
        {
            this.AutoSize = false;

            MSG = MSG_BUT.NONE;
        }

        [Description("Text des Controls aus der DB")]
        [DefaultValue(MSG_BUT.NONE)]

        public MSG_BUT MSG_DB
        {
            get { return MSG; }
            // Setting the key replaces Text with the looked-up string. Later direct edits to Text
            // leave the stored key unchanged.
            set { MSG = value; Text = Lanvolia.Client.Globals.MSG.Get(value); }
        }

        
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Styling is skipped when no DataModule exists.
            if (MainApp.DataModule != null)
                MainApp.DataModule.Functions.StyleManager.ApplyStyle(this);
        }
    }

}
