// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win
{
    /// <summary>One value of a ValueList with the text shown for it.</summary>
    public class ValueListItem
    {
        private string displayText;

        public ValueListItem()
        {
        }

        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            this.displayText = displayText;
        }

        public object DataValue { get; set; }

        /// <summary>The text; without one the data value's text is shown.</summary>
        public string DisplayText
        {
            get { return displayText ?? (DataValue == null ? string.Empty : DataValue.ToString()); }
            set { displayText = value; }
        }

        public override string ToString()
        {
            return DisplayText;
        }
    }
}
