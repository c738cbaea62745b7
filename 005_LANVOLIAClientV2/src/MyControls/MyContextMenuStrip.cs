/*
 * Extends ManagedContextMenueStrip so that it applies the data module's style when the control is
 * created and detaches its language and rights handlers on disposal. The data module is captured
 * once, in the constructor, from MainAppTemp.Me.
 */
namespace LANVOLIA.Client.V2.MyControls
{
    using MILATIA.Windows.Forms.Controls;

    public class MyContextMenuStrip : ManagedContextMenueStrip
    {
        private LANVOLIA.DataModule.DataModule dataModule;

        public MyContextMenuStrip()
        {
            dataModule = MainAppTemp.Me.DataModule;
        }

        protected override void Dispose(bool disposing)
        {
            // The handlers are removed before the base disposal, so the managers no longer call
            // into a disposed menu.
            if (LanguageManager != null)
            {
                LanguageManager.LanguageChanged -= LanguageChanged;
            }

            if (RightsManager != null)
            {
                RightsManager.RightsChanged -= RightsChanged;
            }

            base.Dispose(disposing);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // A null data module skips styling instead of failing.
            if (dataModule == null)
            {
                return;
            }

            dataModule.Functions.StyleManager.ApplyStyle(this);
        }
    }
}
