using MILATIA.Windows.Forms.InfragisticsControls;
using LANVOLIA.DataModule;
namespace LANVOLIA.Client.V2.MyControls
{
	public class MyLabel : ManagedUltraLabel
	{
		public MyLabel() : base()
		{
			DataModule = MainAppTemp.Me.DataModule;
			AutoSize = false;
		}
		
		protected LANVOLIA.DataModule.DataModule DataModule {get; set;}
		
		/// <summary>
		/// Handlers are removed before base.Dispose so the shared language and rights managers no
		/// longer hold this label after it is gone.
		/// </summary>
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
		
		/// <summary>
		/// Styling is applied only after the base creation step, and only when a data module was
		/// found at construction.
		/// </summary>
		protected override void OnCreateControl()
		{
			// Zuerst mal die ueblichen Behandlungen...
			base.OnCreateControl();
			
			if (DataModule != null)
				// Stylemanager anwenden...
				DataModule.Functions.StyleManager.ApplyStyle(this);
		}
		
	} // Ende der KLasse
	// Ende des Namespaces
}
