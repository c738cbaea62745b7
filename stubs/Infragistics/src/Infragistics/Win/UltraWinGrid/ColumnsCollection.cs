// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>The columns of a band, found by key without regard to case.</summary>
    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();
        private readonly Dictionary<string, UltraGridColumn> byKey = new Dictionary<string, UltraGridColumn>(StringComparer.OrdinalIgnoreCase);

        // Display order, changed by Header.VisiblePosition.
        private readonly List<UltraGridColumn> order = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public int Count
        {
            get { return columns.Count; }
        }

        public UltraGridColumn[] All
        {
            get { return columns.ToArray(); }
        }

        public UltraGridColumn this[int index]
        {
            get { return columns[index]; }
        }

        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column;
                if (key == null || !byKey.TryGetValue(key, out column))
                {
                    throw new ArgumentException("Key not found: " + key, "key");
                }

                return column;
            }
        }

        /// <summary>Adds an unbound column; its cells keep their values in the row.</summary>
        public UltraGridColumn Add(string key)
        {
            return Add(key, key);
        }

        public UltraGridColumn Add(string key, string caption)
        {
            if (key == null || byKey.ContainsKey(key))
            {
                throw new ArgumentException("Key already exists: " + key, "key");
            }

            var column = new UltraGridColumn(band, key, null);
            if (caption != null)
            {
                column.Header.Caption = caption;
            }

            Add(column);
            band.Grid.OnLayoutChanged();
            return column;
        }

        public bool Exists(string key)
        {
            return key != null && byKey.ContainsKey(key);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            return columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void Add(UltraGridColumn column)
        {
            column.Index = columns.Count;
            columns.Add(column);
            order.Add(column);
            byKey[column.Key] = column;
        }

        internal int PositionOf(UltraGridColumn column)
        {
            return order.IndexOf(column);
        }

        internal void MoveTo(UltraGridColumn column, int position)
        {
            order.Remove(column);
            order.Insert(Math.Max(0, Math.Min(position, order.Count)), column);
            band.Grid.OnLayoutChanged();
        }

        /// <summary>The columns in display order.</summary>
        internal List<UltraGridColumn> InDisplayOrder()
        {
            return new List<UltraGridColumn>(order);
        }
    }
}
