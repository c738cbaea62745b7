// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System.Collections;
    using System.Collections.Generic;

    public class SelectedColsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        public int Count
        {
            get { return columns.Count; }
        }

        public void Clear()
        {
            columns.Clear();
        }

        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            return columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
