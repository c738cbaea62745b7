// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>The child bands of a row; the stand-in binds one level, so it is empty.</summary>
    public class ChildBandsCollection : IEnumerable<UltraGridChildBand>
    {
        private readonly List<UltraGridChildBand> bands = new List<UltraGridChildBand>();

        public int Count
        {
            get { return bands.Count; }
        }

        public IEnumerator<UltraGridChildBand> GetEnumerator()
        {
            return bands.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
