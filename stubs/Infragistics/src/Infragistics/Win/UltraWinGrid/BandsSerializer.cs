// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Takes the bands the designer wrote; the first one's header setting is carried over to band 0
    /// of the layout, the band the data is bound to.
    /// </summary>
    public class BandsSerializer
    {
        private readonly UltraGridLayout layout;
        private int count;

        internal BandsSerializer(UltraGridLayout layout)
        {
            this.layout = layout;
        }

        public int Add(UltraGridBand band)
        {
            if (count == 0)
            {
                layout.Bands[0].ColHeadersVisible = band.ColHeadersVisible;
            }

            return count++;
        }

        public int Add(object band)
        {
            return Add((UltraGridBand)band);
        }
    }
}
