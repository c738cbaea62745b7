/*
 * Group box that applies the shared style once created, as long as MainApp.DataModule is set.
 */
namespace Lanvolia.Client.Custom
{
    using Infragistics.Win.Misc;
    using Lanvolia.Client;

    public class LANVOLIAGroupBox : UltraGroupBox
    {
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
