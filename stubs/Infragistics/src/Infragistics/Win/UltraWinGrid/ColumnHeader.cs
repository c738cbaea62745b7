// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The header of a column: its caption and place among the columns.</summary>
    public class ColumnHeader : HeaderBase
    {
        private readonly UltraGridColumn column;
        private string caption;

        internal ColumnHeader(UltraGridColumn column)
        {
            this.column = column;
        }

        public UltraGridColumn Column
        {
            get { return column; }
        }

        public ColumnHeader Header
        {
            get { return this; }
        }

        public string Caption
        {
            get
            {
                return caption ?? column.Key;
            }

            set
            {
                caption = value;
                column.Band.Grid.OnLayoutChanged();
            }
        }

        /// <summary>
        /// The place among the columns. Setting it moves the column there and pushes the columns
        /// from that place on one to the right.
        /// </summary>
        public int VisiblePosition
        {
            get { return column.Band.Columns.PositionOf(column); }
            set { column.Band.Columns.MoveTo(column, value); }
        }
    }
}
