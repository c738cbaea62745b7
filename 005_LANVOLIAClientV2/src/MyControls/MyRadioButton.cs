/*
 * Radio button that takes the application's data module when it is built and applies its style
 * when the control is created. On dispose it detaches its language and rights handlers before the
 * base cleanup.
 */
using MILATIA.Windows.Forms.Controls;
using LANVOLIA.DataModule;
namespace LANVOLIA.Client.V2.MyControls
{
	public class MyRadioButton : ManagedRadioButton
	{
		public MyRadioButton() : base()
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
			
			if (DataModule != null)
				// Stylemanager anwenden...
				DataModule.Functions.StyleManager.ApplyStyle(this);
		}
		
	}
}
