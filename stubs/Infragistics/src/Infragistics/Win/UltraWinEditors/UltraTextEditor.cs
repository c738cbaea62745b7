// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// A text box whose value is its text. Every change of the text raises ValueChanged once, through
    /// the overridable OnValueChanged; FireValueChanged raises it early, and then the rest of the same
    /// change does not raise it again.
    /// </summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        private Appearance _appearance;
        private int _changeDepth;
        private bool _valueChangedFired;

        public event EventHandler ValueChanged;

        public Appearance Appearance
        {
            get { return _appearance ?? (_appearance = new Appearance()); }
            set { _appearance = value; }
        }

        public object Value
        {
            get { return Text; }
            set { Text = value == null || value is DBNull ? string.Empty : value.ToString(); }
        }

        public ScrollBars Scrollbars
        {
            get { return ScrollBars; }
            set { ScrollBars = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_changeDepth == 0) _valueChangedFired = false;
            _changeDepth++;
            try
            {
                OnValueChanged(e);
            }
            finally
            {
                _changeDepth--;
            }
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (!_valueChangedFired) FireValueChanged(e);
        }

        protected void FireValueChanged(EventArgs e)
        {
            _valueChangedFired = true;
            EventHandler handler = ValueChanged;
            if (handler != null) handler(this, e);
        }
    }
}
