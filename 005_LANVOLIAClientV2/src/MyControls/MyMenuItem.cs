using System;
using MILATIA;
using MILATIA.Security;
using LANVOLIA.DataModule;
using MILATIA.Windows.Forms.Controls;
using System.Windows.Forms;
namespace LANVOLIA.Client.V2.MyControls
{
	public class MyMenuItem : ManagedMenueItem
	{
		public MyMenuItem() : base()
		{
			DataModule = MainAppTemp.Me.DataModule;
			_RightsFailedAction = ERightsAction.Disable;
			_RightsOkayAction = ERightsAction.Enable;
		}
		
		protected LANVOLIA.DataModule.DataModule DataModule {get; set;}
		
		/// <summary>
		/// Re-evaluates visibility after every rights change, since child items may have gained or
		/// lost rights.
		/// </summary>
		public override void RightsChanged()
		{
			base.RightsChanged();
			
			SetMenuItemVisibility();
		}
		
		/// <summary>
		/// The parent stays available only if at least one child item or separator has no rights
		/// list, an empty one, or rights the user holds; the first such child ends the scan.
		/// </summary>
		public void SetMenuItemVisibility()
		{
			// Erst mal die Sichtbarkeit des eigenen Menues ueberpruefen
			if (HasDropDownItems)
			{
				// Starts as "hide"; cleared as soon as one reachable child is found. With no
				// matching children the menu is hidden.
				bool visible = true;
				
				// Jedes Menue durchgehen
				foreach (ToolStripItem item in DropDownItems)
				{
					// Ist es eines von diesem Typ?
					if (item.GetType() == typeof(MyMenuItem))
					{
						MyMenuItem mnu = (MyMenuItem) item;
						// Ist es sichtbar?
						if (mnu.NeededRights == null || mnu.NeededRights.Count < 1 || _rManager.HaveRights(mnu.NeededRights))
						{
							// Ja - Abbrechen
							visible = false;
							break;
						}
					}
						// Ist es eines von diesem Typ?
					else if (item.GetType() == typeof(MyToolStripSeparator))
					{
						MyToolStripSeparator mnu = (MyToolStripSeparator) item;
						// Ist es sichtbar?
						if (mnu.NeededRights == null || mnu.NeededRights.Count < 1 || _rManager.HaveRights(mnu.NeededRights))
						{
							// Ja - Abbrechen
							visible = false;
							break;
						}
					}
				}
				
				// The flag is inverted: visible == true here means no reachable child was found.
				Available = !visible;
			}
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
		
		/// <summary>
		/// Managers are hooked lazily on the first paint outside the designer; each is hooked only
		/// once because of the null checks.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			// Captured before base.OnPaint, which may reset the first-paint flag.
			bool neededInit = _FirstPaint;
			
			// Dies auf jeden Fall zuerst
			base.OnPaint(e);
			
			// Sind wir im Designmode, oder wurde dies Initialisiert?
			if (!DesignMode && neededInit && DataModule != null)
			{
				if (_lManager == null)
				{
					_lManager = DataModule.LanguageManager;
					_lManager.LanguageChanged += LanguageChanged;
					LanguageChanged(_lManager.Language);
				}
				if (_rManager == null)
				{
					// Daten Manager für die Rechte sowie Sprach zuweisen
					_rManager = DataModule.RightsManager;
					// Und das Event aufhängen
					_rManager.RightsChanged += RightsChanged;
					// Und einmal manuell aufrufen für den ersten Start!
					RightsChanged();
				}
				if (DataModule != null)
					// Stylemanager anwenden...
					DataModule.Functions.StyleManager.ApplyStyle(this);
				
				SetMenuItemVisibility();
			}
		}
		
	} // Ende der KLasse
	// Ende des Namespaces
}
