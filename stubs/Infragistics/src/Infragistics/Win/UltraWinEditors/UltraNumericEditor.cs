// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// A text box for numbers. Only digits (and, where the mask has them, a sign and a decimal point)
    /// can be typed; MaskInput's digit count caps the length. Value is the number, kept within
    /// MinValue/MaxValue when the box is left; empty text is null when Nullable, else MinValue or 0.
    /// </summary>
    public class UltraNumericEditor : TextBox, ISupportInitialize
    {
        private string _maskInput;

        public event EventHandler ValueChanged;

        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public bool Nullable { get; set; }
        public char PromptChar { get; set; }
        public MaskMode MaskDisplayMode { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

        public string MaskInput
        {
            get { return _maskInput; }
            set
            {
                _maskInput = value;
                int digits = 0;
                foreach (char c in value ?? string.Empty) if (c == 'n' || c == '#' || c == '9') digits++;
                MaxLength = digits > 0 && !AllowsDecimal ? digits + (AllowsSign ? 1 : 0) : 32767;
            }
        }

        private bool AllowsDecimal
        {
            get { return _maskInput != null && (_maskInput.Contains(".") || _maskInput.Contains("double") || _maskInput.Contains("decimal")); }
        }

        private bool AllowsSign
        {
            get { return _maskInput != null && _maskInput.Contains("-"); }
        }

        public object Value
        {
            get
            {
                decimal d;
                if (decimal.TryParse(Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                {
                    if (!AllowsDecimal && d == decimal.Truncate(d) && d >= int.MinValue && d <= int.MaxValue) return (int)d;
                    return (double)d;
                }
                if (Nullable) return null;
                return MinValue ?? 0;
            }
            set
            {
                Text = value == null || value is DBNull ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            char c = e.KeyChar;
            if (!char.IsControl(c) && !char.IsDigit(c) && !(AllowsSign && c == '-') && !(AllowsDecimal && sep.IndexOf(c) >= 0))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            object v = Value;
            if (v != null)
            {
                decimal d = Convert.ToDecimal(v);
                if (MinValue != null && d < Convert.ToDecimal(MinValue)) Value = MinValue;
                else if (MaxValue != null && d > Convert.ToDecimal(MaxValue)) Value = MaxValue;
            }
            base.OnValidating(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EventHandler handler = ValueChanged;
            if (handler != null) handler(this, e);
        }
    }
}
