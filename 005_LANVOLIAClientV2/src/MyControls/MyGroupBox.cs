using MILATIA.Windows.Forms.InfragisticsControls;
using LANVOLIA.DataModule;
namespace LANVOLIA.Client.V2.MyControls
{
	public class MyGroupBox : ManagedUltraGroupBox
	{
		public MyGroupBox() : base()
		{
			DataModule = MainAppTemp.Me.DataModule;
		}
		
		protected LANVOLIA.DataModule.DataModule DataModule {get; set;}
		
		/// <summary>
		/// Unhooks language and rights handlers before base disposal so the shared managers drop
		/// their reference to this group box.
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
		/// The style manager runs after base creation; without a data module the group box keeps
		/// its default look.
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
