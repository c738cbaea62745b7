// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    public class RowScrollRegion
    {
        private readonly UltraGridBase grid;

        internal RowScrollRegion(UltraGridBase grid)
        {
            this.grid = grid;
        }

        public void ScrollRowIntoView(UltraGridRow row)
        {
            grid.ScrollRowIntoView(row);
        }

        public void Scroll(RowScrollAction action)
        {
            grid.ScrollRows(action);
        }
    }
}
