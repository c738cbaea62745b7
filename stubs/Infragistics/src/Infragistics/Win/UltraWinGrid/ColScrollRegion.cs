// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    public class ColScrollRegion
    {
        private readonly UltraGridBase grid;

        internal ColScrollRegion(UltraGridBase grid)
        {
            this.grid = grid;
        }

        public void Scroll(ColScrollAction action)
        {
            grid.ScrollColumns(action);
        }
    }
}
