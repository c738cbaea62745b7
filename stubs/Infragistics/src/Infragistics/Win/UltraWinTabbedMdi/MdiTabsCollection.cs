// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class MdiTabsCollection : IEnumerable<MdiTab>
    {
        internal readonly List<MdiTab> List = new List<MdiTab>();

        public int Count
        {
            get { return List.Count; }
        }

        public MdiTab this[int index]
        {
            get { return List[index]; }
        }

        public IEnumerator<MdiTab> GetEnumerator()
        {
            return List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
