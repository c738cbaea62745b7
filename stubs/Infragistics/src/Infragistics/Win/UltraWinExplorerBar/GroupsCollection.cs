// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    /// <summary>The groups of a bar, in order, found by key (case-insensitive) or index.</summary>
    public class GroupsCollection : IEnumerable<UltraExplorerBarGroup>
    {
        private readonly UltraExplorerBar _bar;
        private readonly List<UltraExplorerBarGroup> _groups = new List<UltraExplorerBarGroup>();

        internal GroupsCollection(UltraExplorerBar bar)
        {
            _bar = bar;
        }

        public int Count
        {
            get { return _groups.Count; }
        }

        public UltraExplorerBarGroup this[int index]
        {
            get { return _groups[index]; }
        }

        public UltraExplorerBarGroup this[string key]
        {
            get
            {
                UltraExplorerBarGroup group = _groups.Find(g => string.Equals(g.Key, key, StringComparison.OrdinalIgnoreCase));
                if (group == null) throw new KeyNotFoundException("Key not found: " + key);
                return group;
            }
        }

        public int IndexOf(UltraExplorerBarGroup group)
        {
            return _groups.IndexOf(group);
        }

        public bool Exists(string key)
        {
            return _groups.Exists(g => string.Equals(g.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public UltraExplorerBarGroup Add(UltraExplorerBarGroup group)
        {
            if (group.Key != null && Exists(group.Key)) throw new ArgumentException("Key already exists: " + group.Key);
            group.ExplorerBar = _bar;
            _groups.Add(group);
            if (group.Container != null) _bar.AttachContainer(group.Container);
            _bar.RefreshLayout();
            return group;
        }

        public UltraExplorerBarGroup Add(string key, string text)
        {
            return Add(new UltraExplorerBarGroup(key, text));
        }

        public UltraExplorerBarGroup Add(string key)
        {
            return Add(new UltraExplorerBarGroup(key, key));
        }

        public void AddRange(UltraExplorerBarGroup[] groups)
        {
            foreach (UltraExplorerBarGroup g in groups) Add(g);
        }

        public void Remove(UltraExplorerBarGroup group)
        {
            if (!_groups.Remove(group)) return;
            if (group.Container != null) _bar.DetachContainer(group.Container);
            group.ExplorerBar = null;
            _bar.RefreshLayout();
        }

        public void Clear()
        {
            foreach (UltraExplorerBarGroup g in _groups.ToArray()) Remove(g);
        }

        /// <summary>Orders the groups by their text.</summary>
        public void Sort(SortOrder order)
        {
            if (order == SortOrder.None) return;
            List<UltraExplorerBarGroup> sorted = new List<UltraExplorerBarGroup>(_groups);
            sorted.Sort((a, b) => string.Compare(a.Text, b.Text, StringComparison.CurrentCulture));
            if (order == SortOrder.Descending) sorted.Reverse();
            _groups.Clear();
            _groups.AddRange(sorted);
            _bar.RefreshLayout();
        }

        public IEnumerator<UltraExplorerBarGroup> GetEnumerator()
        {
            return _groups.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
