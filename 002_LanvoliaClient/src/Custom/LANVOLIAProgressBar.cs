/*
 * Progress bar that applies the shared style once created, as long as MainApp.DataModule is set.
 */
namespace Lanvolia.Client.Custom
{
    using Infragistics.Win.UltraWinProgressBar;
    using Lanvolia.Client;

    public class LANVOLIAProgressBar : UltraProgressBar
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
