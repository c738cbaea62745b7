// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System;
    using System.Drawing;

    /// <summary>The element of a cell (or of a row or header part when Cell is null).</summary>
    public class CellUIElement : UIElement
    {
        private readonly UltraGridColumn column;

        internal CellUIElement(UIElement parent, UltraGridRow row, UltraGridColumn column, Rectangle rect)
            : base(parent, parent.Control, null, rect)
        {
            Row = row;
            this.column = column;
            Cell = row != null && column != null ? row.Cells[column] : null;
        }

        public UltraGridRow Row { get; private set; }

        public UltraGridCell Cell { get; private set; }

        public UltraGridColumn Column
        {
            get { return column; }
        }

        public override object GetContext(Type type)
        {
            if (Cell != null && type.IsInstanceOfType(Cell))
            {
                return Cell;
            }

            if (Row != null && type.IsInstanceOfType(Row))
            {
                return Row;
            }

            if (column != null && type.IsInstanceOfType(column))
            {
                return column;
            }

            if (column != null && type.IsInstanceOfType(column.Header))
            {
                return column.Header;
            }

            return base.GetContext(type);
        }
    }
}
