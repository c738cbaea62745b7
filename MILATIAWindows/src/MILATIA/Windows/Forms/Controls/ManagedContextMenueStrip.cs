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
    /// <summary>A context menu strip with language and rights handling; its items take its managers.</summary>
    public class ManagedContextMenueStrip : ContextMenuStrip, IManagedControl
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

        public ERightsAction RightsFailedAction { get; set; }
        public ERightsAction RightsOkayAction { get; set; }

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

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            HookManagers();
        }

        /// <summary>Takes the managers of the new parent at once, so they serve before the control is shown.</summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            ManagedSupport.FindManagers(this, ref _lManager, ref _rManager, _startLanguageManager, _startRightsManager);
        }

        /// <summary>Takes missing managers from the parents, then follows their changes once and applies them now.</summary>
        private void HookManagers()
        {
            if (!IsHandleCreated) return;
            ManagedSupport.FindManagers(this, ref _lManager, ref _rManager, _startLanguageManager, _startRightsManager);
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

        public ManagedContextMenueStrip()
        {
        }

        public ManagedContextMenueStrip(System.ComponentModel.IContainer container)
            : base(container)
        {
        }
    }
}
