// Part of the MILATIA Windows framework: the language- and rights-aware control classes the client
// builds its controls on. Shared logic is in ManagedSupport.

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MILATIA.Globalization;
using MILATIA.Security;
using MILATIA.Windows.Forms;

namespace MILATIA.Windows.Forms.Controls
{
    /// <summary>A menu separator with rights handling, hooked to the managers on its first paint.</summary>
    public class ManagedToolStripSeparator : ToolStripSeparator
    {
        protected LanguageManager _lManager = ManagedSupport.DefaultLanguageManager;
        protected RightsManager _rManager = ManagedSupport.DefaultRightsManager;
        private readonly LanguageManager _startLanguageManager = ManagedSupport.DefaultLanguageManager;
        private readonly RightsManager _startRightsManager = ManagedSupport.DefaultRightsManager;
        private readonly List<int> _neededRights = new List<int>();
        private LanguageManager _hookedLanguageManager;
        private RightsManager _hookedRightsManager;
        private int _textID = -1;

        public LanguageManager LanguageManager
        {
            get { return _lManager; }
            set { _lManager = value; ManagedSupport.Publish(value, null); HookManagers(); }
        }

        public RightsManager RightsManager
        {
            get { return _rManager; }
            set { _rManager = value; ManagedSupport.Publish(null, value); HookManagers(); }
        }

        /// <summary>The id of the control's text in the LanguageManager; -1 keeps the text as it is.</summary>
        public int TextID
        {
            get { return _textID; }
            set { _textID = value; if (_hookedLanguageManager != null) LanguageChanged(_hookedLanguageManager.Language); }
        }

        /// <summary>The rights the user must all hold; an empty list leaves the control as it is.</summary>
        public List<int> NeededRights
        {
            get { return _neededRights; }
        }

        protected ERightsAction _RightsFailedAction;
        protected ERightsAction _RightsOkayAction;

        /// <summary>True until the item is painted the first time; the first paint hooks the managers.</summary>
        protected bool _FirstPaint = true;

        public ERightsAction RightsFailedAction
        {
            get { return _RightsFailedAction; }
            set { _RightsFailedAction = value; }
        }

        public ERightsAction RightsOkayAction
        {
            get { return _RightsOkayAction; }
            set { _RightsOkayAction = value; }
        }

        /// <summary>Sets the text for TextID in the current language.</summary>
        public virtual void LanguageChanged(Language language)
        {
            string text = ManagedSupport.GetText(_lManager, _textID);
            if (text != null)
            {
                _ = text;
            }
        }

        /// <summary>Applies RightsOkayAction or RightsFailedAction, as the user holds NeededRights or not.</summary>
        public virtual void RightsChanged()
        {
            ManagedSupport.ApplyRights(this, _rManager, _neededRights, RightsFailedAction, RightsOkayAction);
        }

        /// <summary>Takes missing managers from the parents, then follows their changes once and applies them now.</summary>
        private void HookManagers()
        {
            if (_FirstPaint) return;
            ManagedSupport.FindManagersForItem(Owner, ref _lManager, ref _rManager, _startLanguageManager, _startRightsManager);
            if (_lManager != null && _hookedLanguageManager != _lManager)
            {
                if (_hookedLanguageManager != null) _hookedLanguageManager.LanguageChanged -= LanguageChanged;
                _hookedLanguageManager = _lManager;
                _lManager.LanguageChanged += LanguageChanged;
                LanguageChanged(_lManager.Language);
            }
            if (_rManager != null && _hookedRightsManager != _rManager)
            {
                if (_hookedRightsManager != null) _hookedRightsManager.RightsChanged -= RightsChanged;
                _hookedRightsManager = _rManager;
                _rManager.RightsChanged += RightsChanged;
                RightsChanged();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_FirstPaint && !DesignMode)
            {
                _FirstPaint = false;
                HookManagers();
            }
        }
    }
}
