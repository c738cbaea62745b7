// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinExplorerBar
{
    /// <summary>The items of a group, found by key (case-insensitive) or index.</summary>
    public class ItemsCollection : IEnumerable<UltraExplorerBarItem>
    {
        private readonly UltraExplorerBarGroup _group;
        private readonly List<UltraExplorerBarItem> _items = new List<UltraExplorerBarItem>();

        internal ItemsCollection(UltraExplorerBarGroup group)
        {
            _group = group;
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public UltraExplorerBarItem this[int index]
        {
            get { return _items[index]; }
        }

        public UltraExplorerBarItem this[string key]
        {
            get
            {
                UltraExplorerBarItem item = _items.Find(i => string.Equals(i.Key, key, StringComparison.OrdinalIgnoreCase));
                if (item == null) throw new KeyNotFoundException("Key not found: " + key);
                return item;
            }
        }

        public bool Exists(string key)
        {
            return _items.Exists(i => string.Equals(i.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public UltraExplorerBarItem Add(UltraExplorerBarItem item)
        {
            item.Group = _group;
            _items.Add(item);
            Changed();
            return item;
        }

        public UltraExplorerBarItem Add(string key, string text)
        {
            return Add(new UltraExplorerBarItem(key, text));
        }

        public UltraExplorerBarItem Add(string key)
        {
            return Add(new UltraExplorerBarItem(key, key));
        }

        public void AddRange(UltraExplorerBarItem[] items)
        {
            foreach (UltraExplorerBarItem i in items) Add(i);
        }

        public void Remove(UltraExplorerBarItem item)
        {
            if (_items.Remove(item))
            {
                item.Group = null;
                Changed();
            }
        }

        public void Clear()
        {
            foreach (UltraExplorerBarItem i in _items) i.Group = null;
            _items.Clear();
            Changed();
        }

        public IEnumerator<UltraExplorerBarItem> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void Changed()
        {
            if (_group.ExplorerBar != null) _group.ExplorerBar.RefreshLayout();
        }
    }
}
