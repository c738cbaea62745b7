/*
 * Numeric editor with AutoSize off that keeps the application's data module in a private field. It
 * styles itself through that module once created, and on dispose it unhooks its language and
 * rights handlers.
 */
using Infragistics.Win.UltraWinEditors;
using MILATIA.Windows.Windows.Forms.InfragisticsControls;
using LANVOLIA.DataModule;
namespace LANVOLIA.Client.V2.MyControls
{
    public class MyNumericEditor : ManagedUltraNumericEditor
	{
		#region "Privates"
		private LANVOLIA.DataModule.DataModule dataModule;
		#endregion
		public MyNumericEditor()
		{
			dataModule = MainAppTemp.Me.DataModule;
			// Turned off so the editor keeps the size it is given rather than sizing itself.
			AutoSize = false;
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
		
		protected override void OnCreateControl()
		{
			// Zuerst mal die ueblichen Behandlungen...
			base.OnCreateControl();
			
			if (dataModule != null)
				// Stylemanager anwenden...
				dataModule.Functions.StyleManager.ApplyStyle(this);
		}
		
	}
}
