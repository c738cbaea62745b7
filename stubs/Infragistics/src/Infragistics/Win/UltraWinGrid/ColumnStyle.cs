// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ColumnStyle
    {
        Default, Edit, EditButton, CheckBox, TriStateCheckBox, DropDown, DropDownList, DropDownValidate, Button, DropDownCalendar, Date, DateWithoutDropDown, DateWithSpin, DateTime, DateTimeWithoutDropDown, Time, TimeWithSpin, Integer, IntegerNonNegative, IntegerNonNegativeWithSpin, IntegerWithSpin, Double, DoubleNonNegative, Currency, FormattedText, CheckBoxWithoutCaption, Image, URL
    }
}
