// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinScrollBar
{
    /// <summary>A vertical scroll bar (the only orientation the code uses).</summary>
    public class UltraScrollBar : VScrollBar, ISupportInitialize
    {
        private readonly ScrollBarInfo _info;

        public UltraScrollBar()
        {
            _info = new ScrollBarInfo(this);
        }

        public ScrollBarInfo ScrollBarInfo
        {
            get { return _info; }
        }

        public Size NonAutoSize { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (_info.SetFocusOnClick) Focus();
            base.OnMouseDown(e);
        }
    }
}
