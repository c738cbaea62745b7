/*
 * Text editor with AutoSize off that raises EnterPressed on Enter and styles itself through the
 * data module once created. When RegExp is set, each value change strips every match from the
 * text, moves the caret back where needed, and then passes the change on. Focus can be called from
 * any thread.
 */
using MILATIA.Windows.Windows.Forms.InfragisticsControls;
using System;
using LANVOLIA.DataModule;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
namespace LANVOLIA.Client.V2.MyControls
{
    public class MyTextBox : ManagedUltraTextEditor
	{
		#region EventHandler
		public delegate void FocusDelegate();
		public event EventHandler EnterPressed;
		
		
		#endregion
		
		#region "Privates"
		private Regex _RegExp;
		private string _RegExpValue;
		private bool _Working;
		#endregion
		
		#region "Properties"
		/// <summary>
		/// Pattern of text to remove; for example "[^0-9]" keeps digits only, so typing "12a"
		/// leaves "12".
		/// </summary>
		public string RegExp
		{
			get
			{
				return _RegExpValue;
			}
			set
			{
				if (value != null)
					_RegExp = new Regex(value);
				_RegExpValue = value;
			}
		}
		
		protected LANVOLIA.DataModule.DataModule DataModule {get; set;}
		
		#endregion
		
		#region "Methoden"
		public MyTextBox() : base()
		{
			DataModule = MainAppTemp.Me.DataModule;
			AutoSize = false;
		}
		/// <summary>
		/// Hides the base Focus; from a worker thread it calls itself again on the UI thread
		/// through Invoke, which blocks until that call finishes.
		/// </summary>
		public new void Focus()
		{

			// Ist es aus einem anderen Thread?
			if (InvokeRequired)
			{
				// Invoke zum Hauptthread schicken um dort dann ohne Cross-Thread den Code aufzurufen.
				Invoke(new FocusDelegate(Focus));
				//Beendet
				return;
			}
			// Normalen Funktion ausfuehren.
			base.Focus();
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
			
			if (DataModule != null)
				// Stylemanager anwenden...
				DataModule.Functions.StyleManager.ApplyStyle(this);
		}
		
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			
			if ((e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) && EnterPressed != null)
			{
				EnterPressed(this, e);
			}
		}
		
		protected override void OnValueChanged(EventArgs e)
		{
			// Setting Text below raises this method again; the flag makes that nested call return
			// at once.
			if (_Working)
				return;
			
			if (_RegExp != null)
			{
				_Working = true;
				int start = SelectionStart;
				string text = Text;
				Text = _RegExp.Replace(text, "");
				// If the caret ends left of where it was, it goes one place before its old spot:
				// typing "a" at position 3 leaves it at 2.
				if (start > SelectionStart)
				{
					SelectionStart = start - 1;
					SelectionLength = 0;
				}
				_Working = false;
				// FireValueChanged is called only when nothing was stripped.
				if (Text == text)
					FireValueChanged(e);
			}
			base.OnValueChanged(e);
		}
		
		#endregion
	}
}
