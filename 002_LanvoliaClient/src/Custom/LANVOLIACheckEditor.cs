/*
 * An UltraCheckEditor with a MSG_LAB text key, styled on creation, that can be made read-only by
 * blocking user input.
 */
using System;
using Infragistics.Win.UltraWinEditors;
using Lanvolia.Client.Globals;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lanvolia.Client.Custom
{
    public class LANVOLIACheckEditor : UltraCheckEditor
    {
        private MSG_LAB MSG;
        /// <summary>
        /// Backs ReadOnly. It starts false.
        /// </summary>
        private Boolean RO;

        public LANVOLIACheckEditor()
        {
            this.AutoSize = false;

            MSG = MSG_LAB.NONE;
        } 

        /// <summary>
        /// Marked Obsolete, so callers get a compiler warning, but the setter still copies the
        /// looked-up text into Text.
        /// </summary>
        [Obsolete, Description("Text des Controls aus der DB"),  DefaultValue(MSG_LAB.NONE)]
        public MSG_LAB MSG_DB
        {
            get { return MSG; }
            set { MSG = value; Text = Lanvolia.Client.Globals.MSG.Get(value); }
        }

        /// <summary>
        /// Only gates the click and key overrides below. Code can still set the value directly.
        /// </summary>
        public Boolean ReadOnly { get { return RO; } set { RO = value; } }

        protected override void OnClick(EventArgs e)
        {
            // While read-only, the base handler is skipped, so it never runs for this input.
            if (!RO)
                base.OnClick(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            if (!RO)
                base.OnDoubleClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!RO)
                base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!RO)
                base.OnKeyPress(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (!RO)
                base.OnKeyUp(e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (MainApp.DataModule != null)
                MainApp.DataModule.Functions.StyleManager.ApplyStyle(this);
        }

    }

}
