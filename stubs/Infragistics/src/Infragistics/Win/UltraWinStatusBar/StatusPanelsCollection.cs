// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinStatusBar
{
    /// <summary>The panels of a status bar, found by key (case-insensitive).</summary>
    public class StatusPanelsCollection : IEnumerable<UltraStatusPanel>
    {
        private readonly UltraStatusBar _bar;
        private readonly List<UltraStatusPanel> _panels = new List<UltraStatusPanel>();

        internal StatusPanelsCollection(UltraStatusBar bar)
        {
            _bar = bar;
        }

        public int Count
        {
            get { return _panels.Count; }
        }

        public UltraStatusPanel this[int index]
        {
            get { return _panels[index]; }
        }

        public UltraStatusPanel this[string key]
        {
            get
            {
                UltraStatusPanel panel = _panels.Find(p => string.Equals(p.Key, key, StringComparison.OrdinalIgnoreCase));
                if (panel == null) throw new KeyNotFoundException("Key not found: " + key);
                return panel;
            }
        }

        public void Add(UltraStatusPanel panel)
        {
            _panels.Add(panel);
            _bar.Items.Add(panel.Label);
        }

        public void AddRange(UltraStatusPanel[] panels)
        {
            foreach (UltraStatusPanel p in panels) Add(p);
        }

        public IEnumerator<UltraStatusPanel> GetEnumerator()
        {
            return _panels.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
