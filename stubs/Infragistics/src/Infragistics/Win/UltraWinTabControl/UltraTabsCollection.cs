// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>The tabs of a tab control, in order.</summary>
    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        private readonly UltraTabControlBase _owner;
        private readonly List<UltraTab> _tabs = new List<UltraTab>();

        internal UltraTabsCollection(UltraTabControlBase owner)
        {
            _owner = owner;
        }

        public int Count
        {
            get { return _tabs.Count; }
        }

        public int VisibleTabsCount
        {
            get { return _tabs.FindAll(t => t.Visible).Count; }
        }

        public UltraTab this[int index]
        {
            get { return _tabs[index]; }
        }

        public UltraTab this[string key]
        {
            get
            {
                UltraTab tab = _tabs.Find(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase));
                if (tab == null) throw new KeyNotFoundException("Key not found: " + key);
                return tab;
            }
        }

        public int IndexOf(UltraTab tab)
        {
            return _tabs.IndexOf(tab);
        }

        public bool Exists(string key)
        {
            return _tabs.Exists(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public int Add(UltraTab tab)
        {
            _tabs.Add(tab);
            _owner.OnTabAdded(tab);
            return _tabs.Count - 1;
        }

        public UltraTab Add(string key, string text)
        {
            UltraTab tab = new UltraTab(key, text);
            Add(tab);
            return tab;
        }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab t in tabs) Add(t);
        }

        public void Remove(UltraTab tab)
        {
            if (_tabs.Remove(tab)) _owner.OnTabRemoved(tab);
        }

        public IEnumerator<UltraTab> GetEnumerator()
        {
            return _tabs.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
