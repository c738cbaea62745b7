// Part of the MILATIA Windows framework: the language- and rights-aware control classes the client
// builds its controls on. Shared state and logic are in ManagedControlState and ManagedSupport.

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MILATIA.Globalization;
using MILATIA.Security;
using MILATIA.Windows.Forms;

namespace MILATIA.Windows.Forms.Controls
{
    /// <summary>A menu item with language and rights handling, hooked to the managers on its first paint.</summary>
    public class ManagedMenueItem : ToolStripMenuItem
    {
        protected LanguageManager _lManager = ManagedSupport.DefaultLanguageManager;
        protected RightsManager _rManager = ManagedSupport.DefaultRightsManager;
        private readonly ManagedControlState _state = new ManagedControlState();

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

        public int TextID
        {
            get { return _state.TextID; }
            set { _state.SetTextID(value, LanguageChanged); }
        }

        public List<int> NeededRights
        {
            get { return _state.NeededRights; }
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
            string text = _state.TextFor(_lManager);
            if (text != null)
            {
                Text = text;
            }
        }

        public virtual void RightsChanged()
        {
            _state.ApplyRights(this, _rManager, RightsFailedAction, RightsOkayAction);
            // An item that needs no rights and shows when they are okay shows again on every change
            // (a menu hidden while nobody was logged in comes back at the next login).
            if (_rManager != null && NeededRights.Count == 0 && RightsActions.Resolve(RightsOkayAction, true) == ERightsAction.Show)
            {
                Visible = true;
            }
        }

        private void HookManagers()
        {
            if (!_FirstPaint) _state.HookItem(Owner, ref _lManager, ref _rManager, LanguageChanged, RightsChanged);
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
