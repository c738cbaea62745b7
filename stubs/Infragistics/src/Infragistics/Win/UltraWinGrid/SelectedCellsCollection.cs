// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System.Collections;
    using System.Collections.Generic;

    public class SelectedCellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly List<UltraGridCell> cells = new List<UltraGridCell>();

        public int Count
        {
            get { return cells.Count; }
        }

        public UltraGridCell this[int index]
        {
            get { return cells[index]; }
        }

        public void Clear()
        {
            cells.Clear();
        }

        public IEnumerator<UltraGridCell> GetEnumerator()
        {
            return cells.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void Set(IEnumerable<UltraGridCell> newCells)
        {
            cells.Clear();
            cells.AddRange(newCells);
        }
    }
}
