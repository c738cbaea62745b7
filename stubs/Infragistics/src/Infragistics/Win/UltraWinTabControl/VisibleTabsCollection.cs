// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>The tabs whose headers are shown, in order.</summary>
    public class VisibleTabsCollection : IEnumerable<UltraTab>
    {
        private readonly UltraTabControlBase _owner;

        internal VisibleTabsCollection(UltraTabControlBase owner)
        {
            _owner = owner;
        }

        private List<UltraTab> Tabs
        {
            get
            {
                List<UltraTab> list = new List<UltraTab>();
                foreach (UltraTab t in _owner.Tabs) if (t.Visible) list.Add(t);
                return list;
            }
        }

        public int Count
        {
            get { return Tabs.Count; }
        }

        public UltraTab this[int index]
        {
            get { return Tabs[index]; }
        }

        public IEnumerator<UltraTab> GetEnumerator()
        {
            return Tabs.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
