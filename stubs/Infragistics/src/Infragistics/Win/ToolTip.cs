// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>A tool tip that the owner shows and hides by hand, at the mouse pointer over the owner.</summary>
    public class ToolTip
    {
        private readonly Control _owner;
        private readonly System.Windows.Forms.ToolTip _tip = new System.Windows.Forms.ToolTip();

        public ToolTip(Control owner)
        {
            _owner = owner;
        }

        public string ToolTipText { get; set; }

        public int AutoPopDelay
        {
            get { return _tip.AutoPopDelay; }
            set { _tip.AutoPopDelay = value; }
        }

        public int InitialDelay
        {
            get { return _tip.InitialDelay; }
            set { _tip.InitialDelay = value; }
        }

        public void Show()
        {
            if (_owner == null || !_owner.IsHandleCreated) return;
            Point p = _owner.PointToClient(Control.MousePosition);
            _tip.Show(ToolTipText ?? string.Empty, _owner, p.X + 12, p.Y + 18, _tip.AutoPopDelay);
        }

        public void Hide()
        {
            if (_owner != null) _tip.Hide(_owner);
        }
    }
}
