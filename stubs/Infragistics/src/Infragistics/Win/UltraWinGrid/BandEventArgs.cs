// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    public class BandEventArgs : System.EventArgs
    {
        public BandEventArgs(UltraGridBand band)
        {
            Band = band;
        }

        public UltraGridBand Band { get; private set; }
    }
}
