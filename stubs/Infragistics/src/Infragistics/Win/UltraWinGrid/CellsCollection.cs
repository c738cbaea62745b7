// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>The cells of a row, one per column of the band, found by column key without regard to case.</summary>
    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGridRow row;

        internal CellsCollection(UltraGridRow row)
        {
            this.row = row;
        }

        public int Count
        {
            get { return row.Band.Columns.Count; }
        }

        public UltraGridCell this[string key]
        {
            get { return row.GetCell(row.Band.Columns[key]); }
        }

        public UltraGridCell this[int index]
        {
            get { return row.GetCell(row.Band.Columns[index]); }
        }

        public UltraGridCell this[UltraGridColumn column]
        {
            get { return row.GetCell(column); }
        }

        public bool Exists(string key)
        {
            return row.Band.Columns.Exists(key);
        }

        public IEnumerator<UltraGridCell> GetEnumerator()
        {
            foreach (var column in row.Band.Columns)
            {
                yield return row.GetCell(column);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
