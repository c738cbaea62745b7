/*
 * Wraps ManagedUltraCheckEditor for this client. The constructor takes the shared data module from
 * MainAppTemp.Me and sets the rights actions, control creation applies the data module's style,
 * and disposal detaches the language and rights handlers before the base cleanup runs.
 */
namespace LANVOLIA.Client.V2.MyControls
{
    using MILATIA.Security;
    using MILATIA.Windows.Forms.InfragisticsControls;
    using Infragistics.Win.UltraWinEditors;

    public class MyCheckBox : ManagedUltraCheckEditor
    {
        public MyCheckBox()
        {
            this.DataModule = MainAppTemp.Me.DataModule;

            // Sets what the base class does after a failed rights check (Visible_False) and after
            // a passed one (Enabled_True).
            RightsFailedAction = ERightsAction.Visible_False;
            RightsOkayAction = ERightsAction.Enabled_True;
        }

        protected LANVOLIA.DataModule.DataModule DataModule
        {
            get;
            set;
        }

        protected override void Dispose(bool disposing)
        {
            // The handlers are detached first so the language and rights managers no longer call
            // into this control after it is disposed.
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

            if (this.DataModule != null)
            {
                this.DataModule.Functions.StyleManager.ApplyStyle(this);
            }
        }
    }
}
