/*
 * Progress bar that captures the application's data module when it is built and applies that
 * module's style once created. On dispose it removes its language and rights handlers before the
 * base cleanup runs.
 */
using MILATIA.Windows.Windows.Forms.InfragisticsControls;
using LANVOLIA.DataModule;
namespace LANVOLIA.Client.V2.MyControls
{
    public class MyProgressBar : ManagedUltraProgressBar
	{
		public MyProgressBar() : base()
		{
			DataModule = MainAppTemp.Me.DataModule;
		}
		
		protected LANVOLIA.DataModule.DataModule DataModule {get; set;}
		
		protected override void Dispose(bool disposing)
		{
			// Ist Control geloescht?
			if (LanguageManager != null)
				LanguageManager.LanguageChanged -= LanguageChanged;
				// Ist Control geloescht?
			if (RightsManager != null)
			{
				RightsManager.RightsChanged -= RightsChanged;
			}
			
			base.Dispose(disposing);
		}
		
		protected override void OnCreateControl()
		{
			// Zuerst mal die ueblichen Behandlungen...
			base.OnCreateControl();
			
			// With no data module the bar keeps its default look.
			if (DataModule != null)
				// Stylemanager anwenden...
				DataModule.Functions.StyleManager.ApplyStyle(this);
		}
	}
}
