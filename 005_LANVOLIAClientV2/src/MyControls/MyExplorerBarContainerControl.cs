namespace LANVOLIA.Client.V2.MyControls
{
    using MILATIA.Windows.Forms.InfragisticsControls;

    /// <summary>
    /// Wraps ManagedUltraExplorerBarContainerControl so that it keeps the shared data module from
    /// MainAppTemp.Me and detaches its language and rights handlers before the base disposal.
    /// </summary>
    public class MyExplorerBarContainerControl : ManagedUltraExplorerBarContainerControl
    {
        public MyExplorerBarContainerControl()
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
            // Unsubscribing here stops the managers from calling into a disposed container.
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
    }
}
