using System;
using System.Windows.Forms;
using MILATIA.Windows.Forms.Controls;
using MILATIA.Windows.Forms;
using MILATIA;
using LANVOLIA.DataModule;
using LANVOLIA.V2.Datatypes;
namespace LANVOLIA.Client.V2.MyControls
{
	public class MyUserControl : ManagedUserControl
	{
		public enum ESaveError : int
		{
			NONE = 0,
			Check = -1,
			Save = -2
		}
		
		#region "Privates"
		protected bool _EditMode = true, _MustSave, _UseCheckSave = true;
		protected bool _WaitCursor;
		protected bool _Working;
		#endregion
		
		#region "Eigenschaften"
		protected LANVOLIA.DataModule.DataModule DataModule {get; set;}
		
		public virtual bool EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value;
			}
		}
		
		public virtual bool MustSave
		{
			get
			{
				return _MustSave;
			}
			set
			{
				_MustSave = value;
			}
		}
		
		public virtual bool UseCheckSave
		{
			get
			{
				return _UseCheckSave;
			}
			set
			{
				_UseCheckSave = value;
			}
		}
		
		public virtual bool Working
		{
			get
			{
				return _Working;
			}
			set
			{
				_Working = value;
			}
		}
		#endregion
		
		#region "Methoden"
		public MyUserControl() : base()
		{
			DataModule = MainAppTemp.Me.DataModule;
		}
		
		/// <summary>
		/// Skipped while _Working is set. Returns NONE when the user saves, declines, or ignores a
		/// failure; Check or Save otherwise.
		/// </summary>
		public virtual ESaveError CheckSave()
		{
			// Nur wenn nicht wiederholend gearbeitet wird!
			if (!_Working)
			{
				// Hat die Rechte auf ein Control oder eine aehnliche Aktion
				/*
                Die Ueberpruefung, ob die Rechte auf den vorherigen Datensatz noch bestehen, muss im jeweiligen
                CheckSave bzw CheckSaveV2 erfolgen
                */
				if (_MustSave)
				{
					// Will er denn auch speichern?
					if (ManagedMessageBox.Show(_lManager, this, 601, 582, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
					{
						// Erst speichern versuchen
						ESaveError error;
						// Check means a validation refusal, returned directly without the retry
						// dialog.
						if ((error = Save(true)) != ESaveError.NONE)
						{
							// Ist es eine kontroliierte Ausnahme?
							if (error == ESaveError.Check)
								return ESaveError.Check;
							
							// Wiederholen bis erfolg
							while (true)
							{
								switch (ManagedMessageBox.Show(_lManager, this, 604, 596, MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Stop))
								{
									case DialogResult.Ignore:
										return ESaveError.NONE;
									case DialogResult.Abort:
										return ESaveError.Save;
									case DialogResult.Retry:
										if ((error = Save(true)) == ESaveError.NONE || error == ESaveError.Check)
											return error;
										break;
									default:
										return ESaveError.Save;
								}
							}
						}
						// Genug gespeichert!!
						return ESaveError.NONE;
					}
					// Declining to save discards changes; the base implementation only clears
					// _MustSave.
					UndoChanges();
					// Und er will nicht speichern
					return ESaveError.NONE;
				}
				// Muss nicht speichern
				return ESaveError.NONE;
			}
			// Muss nicht speichern
			return ESaveError.NONE;
		}
		
		/// <summary>
		/// Without showMessageBox or pending changes this always reports success without saving.
		/// </summary>
		public virtual SaveError CheckSaveV2(bool showMessageBox)
		{
			// Hat die Rechte auf ein Control oder eine aehnliche Aktion
			/*
            Die Ueberpruefung, ob die Rechte auf den vorherigen Datensatz noch bestehen, muss im jeweiligen
            CheckSave bzw CheckSaveV2 erfolgen
            */
			if (MustSave & showMessageBox)
			{
				// Will er denn auch speichern?
				if (ManagedMessageBox.Show(_lManager, this, 601, 582, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
					// Erst speichern versuchen
					return SaveV2();
				}
				// Declining only clears the flag here; UndoChanges is not called, unlike
				// CheckSave.
				MustSave = false;
			}
			return new SaveError(){Code = MILATIA.Enums.EError.NONE, DialogResult = DialogResult.None};
		}
		
		/// <summary>
		/// Base always reports failure; subclasses must override to save.
		/// </summary>
		public virtual ESaveError Save(bool fromCheckSave)
		{
			return ESaveError.Save;
		}
		
		public SaveError SaveV2()
		{
			// Ladesanduhr an!
			MyCursor.SetWaitCursor();
			// Cursor is reset before the message so the dialog shows with the default cursor.
			SaveError retVal = SaveInternalV2();
			// Ladesanduhr aus!
			MyCursor.SetDefaultCursor();
			retVal.DialogResult = ErrorMessages.ShowSaveError(_lManager, this, retVal, DataModule.Arguments.ShowErrMsg);
			switch (retVal.DialogResult)
			{
				case DialogResult.Retry:
					// Retry recurses, so each retry adds a stack frame.
					return SaveV2();
				case DialogResult.None:
				case DialogResult.OK:
				case DialogResult.Abort:
				case DialogResult.Ignore:
					return retVal;
				default:
					// Any other dialog result throws.
					throw new NotImplementedException();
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
		
		protected override void OnCreateControl()
		{
			// Zuerst mal die ueblichen Behandlungen...
			base.OnCreateControl();
			
			if (DataModule != null)
				// Stylemanager anwenden...
				DataModule.Functions.StyleManager.ApplyStyle(this);
		}
		
		/// <summary>
		/// Subclasses using SaveV2 must override this.
		/// </summary>
		protected virtual SaveError SaveInternalV2()
		{
			throw new NotImplementedException();
		}
		
		protected virtual void UndoChanges()
		{
			_MustSave = false;
		}
		
		#endregion
	}
}
