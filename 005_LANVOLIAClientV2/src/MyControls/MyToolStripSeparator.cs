using MILATIA;
using MILATIA.Windows.Forms.Controls;
using MILATIA.Security;
using LANVOLIA.DataModule;
namespace LANVOLIA.Client.V2.MyControls
{
	public class MyToolStripSeparator : ManagedToolStripSeparator
	{
		public MyToolStripSeparator() : base()
		{
			DataModule = MainAppTemp.Me.DataModule;
			RightsFailedAction = ERightsAction.Disable;
			RightsOkayAction = ERightsAction.Enable;
		}
		
		protected LANVOLIA.DataModule.DataModule DataModule {get; set;}
		
		/// <summary>
		/// Unhooks the base handler, matching the one hooked on first paint.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Ist Control geloescht?
			if (RightsManager != null)
			{
				RightsManager.RightsChanged -= base.RightsChanged;
			}
			
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Unlike the menu item, only the rights manager is hooked; the separator has no language
		/// handling.
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			bool neededInit = _FirstPaint;
			// Dies auf jeden Fall zuerst
			base.OnPaint(e);
			
			// Sind wir im Designmode, oder wurde dies Initialisiert?
			if (!DesignMode && neededInit && DataModule != null && _rManager == null)
			{
				// Daten Manager für die Rechte sowie Sprach zuweisen
				_rManager = DataModule.RightsManager;
				// Und das Event aufhängen
				_rManager.RightsChanged += base.RightsChanged;
				// Und einmal manuell aufrufen für den ersten Start!
				base.RightsChanged();
			}
		}
		
		
		
	}
}
