// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// A check box. A click or the space key first raises BeforeCheckStateChanged, which may cancel the
    /// change; every change of the check state then raises AfterCheckStateChanged.
    /// </summary>
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        private Appearance _appearance;
        private CheckState _lastState;

        public UltraCheckEditor()
        {
            AutoCheck = false;
        }

        public event CheckEditor.BeforeCheckStateChangedHandler BeforeCheckStateChanged;

        public event CheckEditor.AfterCheckStateChangedHandler AfterCheckStateChanged;

        public new Appearance Appearance
        {
            get { return _appearance ?? (_appearance = new Appearance()); }
            set { _appearance = value; }
        }

        public DefaultableBoolean UseOsThemes { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnClick(EventArgs e)
        {
            CancelEventArgs before = new CancelEventArgs();
            CheckEditor.BeforeCheckStateChangedHandler handler = BeforeCheckStateChanged;
            if (handler != null) handler(this, before);
            if (!before.Cancel) Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            RaiseAfterCheckStateChanged(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            RaiseAfterCheckStateChanged(e);
        }

        // Mono raises only CheckedChanged on a change of Checked, .NET both; the state seen last keeps it to one event.
        private void RaiseAfterCheckStateChanged(EventArgs e)
        {
            if (CheckState == _lastState) return;
            _lastState = CheckState;
            CheckEditor.AfterCheckStateChangedHandler handler = AfterCheckStateChanged;
            if (handler != null) handler(this, e);
        }
    }
}
