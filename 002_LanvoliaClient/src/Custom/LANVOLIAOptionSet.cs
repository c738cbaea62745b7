/*
 * Option set that applies the shared style once created, as long as MainApp.DataModule is set.
 */
namespace Lanvolia.Client.Custom
{
    using Infragistics.Win.UltraWinEditors;
    using Lanvolia.Client;

    public class LANVOLIAOptionSet : UltraOptionSet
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
