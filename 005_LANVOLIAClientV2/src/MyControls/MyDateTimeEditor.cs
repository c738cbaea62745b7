/*
 * Wraps ManagedUltraDateTimeEditor. The constructor takes the shared data module from
 * MainAppTemp.Me, and control creation applies that module's style when it exists. Disposal
 * detaches the language and rights handlers before the base cleanup runs.
 */
namespace LANVOLIA.Client.V2.MyControls
{
    using MILATIA.Windows.Forms.InfragisticsControls;
    using Infragistics.Win.UltraWinEditors;

    public class MyDateTimeEditor : ManagedUltraDateTimeEditor
    {
        public MyDateTimeEditor()
        {
            this.DataModule = MainAppTemp.Me.DataModule;
        }

        protected LANVOLIA.DataModule.DataModule DataModule
        {
            get;
            set;
        }

        protected override void Dispose(bool disposing)
        {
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

            // Styling happens only after the base creation, and only when a data module was
            // available at construction.
            if (this.DataModule != null)
            {
                this.DataModule.Functions.StyleManager.ApplyStyle(this);
            }
        }
    }
}
