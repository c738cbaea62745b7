/*
 * Numeric editor with auto-size turned off at construction; once created, it gets the shared style
 * when MainApp.DataModule is set.
 */
namespace Lanvolia.Client.Custom
{
    using Infragistics.Win.UltraWinEditors;
    using Lanvolia.Client;

    public class LANVOLIANumericEditor : UltraNumericEditor
    {
        public LANVOLIANumericEditor()
        {
            base.AutoSize = false;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (MainApp.DataModule != null)
            {
                MainApp.DataModule.Functions.StyleManager.ApplyStyle(this);
            }
        }
    }
}
