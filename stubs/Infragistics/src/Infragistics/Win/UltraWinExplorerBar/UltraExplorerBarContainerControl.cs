// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    /// <summary>The panel a ControlContainer group shows below its header; the bar sets its place and width, the code its height.</summary>
    public class UltraExplorerBarContainerControl : Panel
    {
    }
}
