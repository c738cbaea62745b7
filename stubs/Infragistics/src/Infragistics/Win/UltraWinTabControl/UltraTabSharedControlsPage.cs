// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>Holds the controls shown on every tab; the tab control moves them onto the selected page.</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }
}
