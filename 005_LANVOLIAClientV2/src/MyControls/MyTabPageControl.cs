/*
 * Tab page that keeps the application's data module in a protected field for subclasses and
 * removes its language and rights handlers on dispose. It applies no style itself.
 */
using MILATIA.Windows.Forms.InfragisticsControls;
using LANVOLIA.DataModule;
namespace LANVOLIA.Client.V2.MyControls
{
	public class MyTabPageControl : ManagedUltraTabPageControl
	{
		protected LANVOLIA.DataModule.DataModule _DataModule;
		
		public MyTabPageControl() : base()
		{
			_DataModule = MainAppTemp.Me.DataModule;
		}
		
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
	}
}
