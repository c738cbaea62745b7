// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    /// <summary>The drawn rectangle of one item.</summary>
    public class ItemUIElement : UIElement
    {
        private readonly UltraExplorerBarItem _item;

        public ItemUIElement(UIElement parent, Control control, Rectangle rect, UltraExplorerBarItem item)
            : base(parent, control, item, rect)
        {
            _item = item;
        }

        public object SelectableItem
        {
            get { return _item; }
        }
    }
}
