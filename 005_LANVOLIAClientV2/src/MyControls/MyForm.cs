/*
 * Serves as the base form for unsaved-change and deadline handling. Closing runs one of two save
 * checks. With UseSaveV2 set, CheckSaveV2 asks the user and calls SaveV2, which wraps the
 * overridable SaveInternalV2 and shows its error. Otherwise CheckSave hands the check to a user
 * control or to CheckSaveInternal, which calls the overridable Save and UndoChanges. A passed
 * deadline makes Show display a notice and limits edit mode to developer mode at creation. The
 * ScrollControl that grids register receives focus on mouse-wheel movement.
 */
namespace LANVOLIA.Client.V2.MyControls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using MILATIA.Enums;
    using MILATIA.Globalization;
    using MILATIA.Windows.Forms;

    public class MyForm : ManagedForm
    {
        /// <summary>
        /// When this is set, CheckSave hands the whole check to this user control and ignores
        /// _UseCheckSave.
        /// </summary>
        protected MyUserControl _CheckSaveControl;
        protected bool _MustSave = false;
        protected Control _ScrollControl;
        protected bool _UseCheckSave = false;
        protected bool _UseSaveV2 = false;
        protected bool _WaitCursor = false;
        protected bool _Working = false;
        /// <summary>
        /// The initial value means "no deadline"; DeadlineReached compares against it before
        /// looking at the date.
        /// </summary>
        protected DateTime _Deadline = new DateTime(2000, 1, 1);
        protected bool _EditMode = true;
        protected bool _FirstActivate = true;

        public MyForm()
        {
            DataModule = MainAppTemp.Me.DataModule;

            try
            {
                // The managers are taken from the data module only at run time and only when the
                // module exists. Any exception here is swallowed and leaves the managers unset.
                if (!DesignMode)
                {
                    if (DataModule != null)
                    {
                        _lManager = DataModule.LanguageManager;
                        _rManager = DataModule.RightsManager;
                    }
                }
            }
            catch
            {
            }
        }

        public DateTime Deadline
        {
            get
            {
                return _Deadline;
            }

            set
            {
                _Deadline = value;
            }
        }

        /// <summary>
        /// True only for a set deadline whose date is before today. A deadline due today counts as
        /// not reached, and the time of day is ignored on both sides.
        /// </summary>
        public bool DeadlineReached
        {
            get
            {
                if (_Deadline != new DateTime(2000, 1, 1))
                {
                    if (_Deadline.Date < DateTime.Now.Date)
                    {
                        return true;
                    }
                }

                return false;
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

        public Control ScrollControl
        {
            get
            {
                return _ScrollControl;
            }

            set
            {
                _ScrollControl = value;
            }
        }

        public bool UseSaveV2
        {
            get
            {
                return _UseSaveV2;
            }

            set
            {
                _UseSaveV2 = value;
            }
        }

        protected LANVOLIA.DataModule.DataModule DataModule
        {
            get;
            set;
        }

        /// <summary>
        /// With unsaved changes and a prompt allowed, Yes runs SaveV2 and returns its result, while
        /// No clears MustSave without undoing the changes. Every other case returns an error-free
        /// result with DialogResult None, which OnClosing treats as allowing the close.
        /// </summary>
        public virtual LANVOLIA.V2.Datatypes.SaveError CheckSaveV2(bool showMessageBox)
        {
            if (MustSave && showMessageBox)
            {
                if (ManagedMessageBox.Show(_lManager, this, 601, 582, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    return SaveV2();
                }

                MustSave = false;
            }

            return new LANVOLIA.V2.Datatypes.SaveError()
            {
                Code = EError.None, DialogResult = DialogResult.None
            }; 
        }

        public virtual MyUserControl.ESaveError Save(bool fromCheckSave)
        {
            return MyUserControl.ESaveError.Save;
        }

        /// <summary>
        /// The wait cursor covers only the save itself. The error is then shown through
        /// ErrorMessages.ShowSaveError with the ShowErrMsg argument, and a Retry answer starts the
        /// whole save again recursively, so each retry adds a call level.
        /// </summary>
        public LANVOLIA.V2.Datatypes.SaveError SaveV2()
        {
            MyCursor.SetWaitCursor();
            var retVal = SaveInternalV2();
            MyCursor.SetDefaultCursor();

            retVal.DialogResult = LANVOLIA.V2.Datatypes.ErrorMessages.ShowSaveError(_lManager, this, retVal, DataModule.Arguments.ShowErrMsg);
            switch (retVal.DialogResult)
            {
                case DialogResult.Retry:
                    return SaveV2();
                default:
                    return retVal;
            }
        }

        /// <summary>
        /// Because this hides Show rather than overriding it, the deadline notice appears only when
        /// Show is called through a MyForm-typed reference.
        /// </summary>
        public new void Show()
        {
            base.Show();

            if (DeadlineReached)
            {
                ManagedMessageBox.Show(_lManager, this, 611, 597, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        protected virtual MyUserControl.ESaveError CheckSave()
        {
            // A user control takes precedence, then the form's own check when _UseCheckSave is
            // set; otherwise nothing blocks the close.
            if (_CheckSaveControl != null)
            {
                return _CheckSaveControl.CheckSave();
            }
            else if (_UseCheckSave)
            {
                return CheckSaveInternal();
            }

            return MyUserControl.ESaveError.NONE;
        }

        protected virtual MyUserControl.ESaveError CheckSaveInternal()
        {
            // Nothing is asked while _Working is set or while there are no unsaved changes.
            if (!_Working)
            {
                if (MustSave)
                {
                    if (ManagedMessageBox.Show(_lManager, this, 601, 582, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        MyUserControl.ESaveError retVal;
                        // Any result other than NONE counts as a failure, except Check, which is
                        // returned as it is. With the base Save, which always returns Save, a Yes
                        // answer always reaches the error dialog.
                        if ((retVal = Save(true)) != MyUserControl.ESaveError.NONE)
                        {
                            if (retVal == MyUserControl.ESaveError.Check)
                            {
                                return MyUserControl.ESaveError.Check;
                            }

                            {
                                // The loop ends when the user ignores (NONE, so the close goes
                                // ahead) or aborts or closes the box (Save, which blocks the
                                // close). It also ends when a retried save returns NONE or Check;
                                // any other retry result shows the dialog again.
                                while (true)
                                {
                                    switch (ManagedMessageBox.Show(_lManager, this, 604, 596, MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error))
                                    {
                                        case DialogResult.Ignore:
                                            return MyUserControl.ESaveError.NONE;
                                        case DialogResult.Abort:
                                            return MyUserControl.ESaveError.Save;
                                        case DialogResult.Retry:
                                            retVal = Save(true);
                                            if (retVal == MyUserControl.ESaveError.NONE || retVal == MyUserControl.ESaveError.Check)
                                            {
                                                return retVal;
                                            }

                                            break;
                                        default:
                                            return MyUserControl.ESaveError.Save;
                                    }
                                }
                            }
                        }

                        return MyUserControl.ESaveError.NONE;
                    }
                    else
                    {
                        // Answering No discards the changes through UndoChanges, which in this
                        // class only clears the unsaved flag.
                        UndoChanges();
                        return MyUserControl.ESaveError.NONE;
                    }
                }
            }

            return MyUserControl.ESaveError.NONE;
        }

        protected override void Dispose(bool disposing)
        {
            if (LanguageManager != null)
            {
                LanguageManager.LanguageChanged -= LanguageChanged;
            }

            if (RightsManager != null)
            {
                RightsManager.RightsChanged -= RightsChanged;
            }

            base.Dispose(disposing);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (_UseSaveV2)
            {
                var retVal = CheckSaveV2(true);
                // The close is cancelled unless the result's DialogResult is None or Ignore; for
                // example, a save error answered with Abort keeps the form open.
                if (retVal.DialogResult != DialogResult.None & retVal.DialogResult != DialogResult.Ignore)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // On this path, any result other than NONE, including Check, keeps the form open.
                e.Cancel = CheckSave() != MyUserControl.ESaveError.NONE;
            }

            base.OnClosing(e);
        }

        protected override void OnCreateControl()
        {
            // Once the deadline has passed, edit mode stays on only in developer mode; this is
            // decided before the base creation runs.
            if (DeadlineReached)
            {
                _EditMode = DataModule.DevMode;
            }

            base.OnCreateControl();
            // Each doubled ampersand in the caption becomes a single one, and KeyPreview lets the
            // form see key events before its controls do.
            Text = Text.Replace("&&", "&");
            KeyPreview = true;

            if (this.DataModule != null)
            {
                this.DataModule.Functions.StyleManager.ApplyStyle(this);
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Focus moves to the registered scroll control before the wheel is processed, so the
            // wheel acts on the control under the mouse rather than on the one that had focus.
            if (ScrollControl != null)
            {
                if (!ScrollControl.Focused)
                {
                    ScrollControl.Focus();
                }
            }

            base.OnMouseWheel(e);
        }

        /// <summary>
        /// This is the overridable save step that SaveV2 calls; this version does nothing and
        /// reports success.
        /// </summary>
        protected virtual LANVOLIA.V2.Datatypes.SaveError SaveInternalV2()
        {
            return new LANVOLIA.V2.Datatypes.SaveError()
            {
                Code = EError.None, DialogResult = DialogResult.None
            };
        }

        protected virtual void UndoChanges()
        {
            _MustSave = false;
        }
    }
}
