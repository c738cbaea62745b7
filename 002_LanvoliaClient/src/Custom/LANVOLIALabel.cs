/*
 * Label that can take its text from the message table through MSG_DB. Auto-size is off and the
 * text is centred vertically. The shared style is applied when MainApp.DataModule is set.
 */
namespace Lanvolia.Client.Custom
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using System.ComponentModel;

    public class LANVOLIALabel : UltraLabel
    {
        private Lanvolia.Client.Globals.MSG_LAB MSG = Lanvolia.Client.Globals.MSG_LAB.NONE;

        public LANVOLIALabel()
        {
            base.AutoSize = false;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            base.Appearance.TextVAlign = VAlign.Middle;
            if (MainApp.DataModule != null)
            {
                MainApp.DataModule.Functions.StyleManager.ApplyStyle(this);
            }
        }

        [Description("Text des Controls aus der DB"), DefaultValue(Lanvolia.Client.Globals.MSG_LAB.NONE)]
        public Lanvolia.Client.Globals.MSG_LAB MSG_DB
        {
            get => 
                this.MSG;
            set
            {
                // Setting MSG_DB overwrites Text at once; a later change to Text leaves MSG_DB
                // unchanged.
                this.MSG = value;
                base.Text = Lanvolia.Client.Globals.MSG.Get(value);
            }
        }
    }
}
