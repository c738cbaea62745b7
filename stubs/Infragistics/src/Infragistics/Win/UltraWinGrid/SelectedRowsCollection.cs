// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System.Collections;
    using System.Collections.Generic;

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();
        private readonly System.Action changed;

        internal SelectedRowsCollection(System.Action changed)
        {
            this.changed = changed;
        }

        public int Count
        {
            get { return rows.Count; }
        }

        public UltraGridRow this[int index]
        {
            get { return rows[index]; }
        }

        public void Clear()
        {
            if (rows.Count > 0)
            {
                rows.Clear();
                Changed();
            }
        }

        public bool Contains(UltraGridRow row)
        {
            return rows.Contains(row);
        }

        public UltraGridRow[] All
        {
            get { return rows.ToArray(); }
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return rows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void Add(UltraGridRow row)
        {
            if (!rows.Contains(row))
            {
                rows.Add(row);
                Changed();
            }
        }

        internal void Remove(UltraGridRow row)
        {
            if (rows.Remove(row))
            {
                Changed();
            }
        }

        internal void Set(IEnumerable<UltraGridRow> newRows)
        {
            rows.Clear();
            rows.AddRange(newRows);
            Changed();
        }

        internal void RemoveSilently(UltraGridRow row)
        {
            rows.Remove(row);
        }

        private void Changed()
        {
            if (changed != null)
            {
                changed();
            }
        }
    }
}
