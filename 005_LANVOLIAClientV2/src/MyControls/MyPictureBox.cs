/*
 * Picture box that only captures the data module when it is built and removes its language and
 * rights handlers on dispose. It applies no style.
 */
using MILATIA.Windows.Forms.Controls;
using LANVOLIA.DataModule;
namespace LANVOLIA.Client.V2.MyControls
{
	public class MyPictureBox : ManagedPictureBox
	{
		public MyPictureBox() : base()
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
	}
}
