// Part of the MILATIA Windows framework: the language- and rights-aware control classes the client
// builds its controls on. Shared state and logic are in ManagedControlState and ManagedSupport.

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MILATIA.Globalization;
using MILATIA.Security;
using Infragistics.Win.UltraWinTabControl;
using MILATIA.Windows.Forms;

namespace MILATIA.Windows.Forms.InfragisticsControls
{
    /// <summary>A tab page with language and rights handling; its TextID gives the tab's caption.</summary>
    public class ManagedUltraTabPageControl : UltraTabPageControl, IManagedControl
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

        public ERightsAction RightsFailedAction { get; set; }
        public ERightsAction RightsOkayAction { get; set; }

        /// <summary>Sets the text for TextID in the current language.</summary>
        public virtual void LanguageChanged(Language language)
        {
            string text = _state.TextFor(_lManager);
            if (text != null)
            {
                Text = text;
                if (Tab != null) Tab.Text = text;
            }
        }

        public virtual void RightsChanged()
        {
            _state.ApplyRights(this, _rManager, RightsFailedAction, RightsOkayAction);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            HookManagers();
        }

        /// <summary>
        /// Takes the managers of the new parent at once, so they serve before the control is shown. The
        /// tab's caption shows before its page is first opened, so the page follows its managers as soon
        /// as the tab control is created.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            _state.FindManagers(this, ref _lManager, ref _rManager);
            if (Parent == null) return;
            Parent.HandleCreated += OnTabControlCreated;
            if (Parent.IsHandleCreated) OnTabControlCreated(Parent, EventArgs.Empty);
        }

        private void OnTabControlCreated(object sender, EventArgs e)
        {
            if (sender != Parent) return;
            if (!IsHandleCreated) CreateHandle();
            HookManagers();
        }

        private void HookManagers()
        {
            _state.Hook(this, ref _lManager, ref _rManager, LanguageChanged, RightsChanged);
        }
    }
}
