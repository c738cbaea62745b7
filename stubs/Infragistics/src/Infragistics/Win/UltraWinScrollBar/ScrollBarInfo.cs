// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Windows.Forms;

namespace Infragistics.Win.UltraWinScrollBar
{
    /// <summary>Scroll settings of an UltraScrollBar; LargeChange and Enabled go straight to the bar.</summary>
    public class ScrollBarInfo
    {
        private readonly ScrollBar _bar;

        internal ScrollBarInfo(ScrollBar bar)
        {
            _bar = bar;
        }

        public bool Enabled
        {
            get { return _bar.Enabled; }
            set { _bar.Enabled = value; }
        }

        public int LargeChange
        {
            get { return _bar.LargeChange; }
            set { _bar.LargeChange = value; }
        }

        public Orientation Orientation { get; set; } = Orientation.Vertical;
        public bool SetFocusOnClick { get; set; }
    }
}
