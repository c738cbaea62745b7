// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>The bands of a layout; the stand-in binds one band (index 0).</summary>
    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();

        internal BandsCollection(UltraGridBand band0)
        {
            bands.Add(band0);
        }

        public int Count
        {
            get { return bands.Count; }
        }

        public UltraGridBand this[int index]
        {
            get { return bands[index]; }
        }

        public IEnumerator<UltraGridBand> GetEnumerator()
        {
            return bands.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
