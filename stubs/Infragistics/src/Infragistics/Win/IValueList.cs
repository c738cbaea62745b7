// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win
{
    /// <summary>A list of value/text pairs a cell or column can pick from.</summary>
    public interface IValueList
    {
        int ItemCount { get; }

        object GetValue(int index);

        void MoveFirstItemLastItem(bool lastItem);

        /// <summary>The text shown for a data value, or null if the list has no such value.</summary>
        string GetText(object dataValue);

        /// <summary>The data value for a shown text; found is false if no item has that text.</summary>
        object GetDataValue(string text, out bool found);

        string[] GetTexts();
    }
}
