// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// A date picker. When Nullable it shows a check box; unchecked means no date, and Value is then null.
    /// </summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        private bool _nullable;

        public UltraDateTimeEditor()
        {
            Format = DateTimePickerFormat.Short;
        }

        public DateTime DateTime
        {
            get { return base.Value; }
            set
            {
                base.Value = value < MinDate ? MinDate : value > MaxDate ? MaxDate : value;
                if (ShowCheckBox) Checked = true;
            }
        }

        public bool Nullable
        {
            get { return _nullable; }
            set { _nullable = value; ShowCheckBox = value; }
        }

        public new object Value
        {
            get
            {
                if (_nullable && !Checked) return null;
                return base.Value;
            }
            set
            {
                if (value == null || value is DBNull)
                {
                    if (_nullable) Checked = false;
                    return;
                }
                DateTime = Convert.ToDateTime(value);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
