// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Drawing;

namespace Infragistics.Win.UltraWinExplorerBar
{
    /// <summary>The drawn rectangle of one item.</summary>
    public class ItemUIElement : UIElement
    {
        public ItemUIElement(UIElement parent, Rectangle rect, UltraExplorerBarItem item)
            : base(parent, rect, item)
        {
        }

        public object SelectableItem
        {
            get { return Context; }
        }
    }
}
