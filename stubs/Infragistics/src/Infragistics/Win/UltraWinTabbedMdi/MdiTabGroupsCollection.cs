// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class MdiTabGroupsCollection : IEnumerable<MdiTabGroup>
    {
        internal readonly List<MdiTabGroup> List = new List<MdiTabGroup>();

        public int Count
        {
            get { return List.Count; }
        }

        public MdiTabGroup this[int index]
        {
            get { return List[index]; }
        }

        public IEnumerator<MdiTabGroup> GetEnumerator()
        {
            return List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
