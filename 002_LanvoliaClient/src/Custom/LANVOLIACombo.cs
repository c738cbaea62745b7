/*
 * An UltraCombo with auto-sizing off that applies the shared style only while the application is
 * running.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

namespace Lanvolia.Client.Custom
{
    public class LANVOLIACombo : UltraCombo
    {

        public LANVOLIACombo()
        {
            this.AutoSize = false;
        }

        #region Overrides

        protected override void OnCreateControl()
        {
            // When MainApp.Run is false, this returns before the base OnCreateControl, so neither
            // base creation handling nor styling happens.
            if (!MainApp.Run)
                return;
            
            base.OnCreateControl();
            if (MainApp.DataModule != null)
                MainApp.DataModule.Functions.StyleManager.ApplyStyle(this);
        }

        #endregion
    }

}
