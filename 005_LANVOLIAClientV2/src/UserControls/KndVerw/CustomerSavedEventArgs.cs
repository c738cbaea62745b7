using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    /// <summary>
    /// A customer was stored for the first time: its number and the tab that shows it.
    /// </summary>
    public class CustomerSavedEventArgs
    {
        public int IKndNr { get; set; }

        public UltraTab Tab { get; set; }
    }

    /// <summary>
    /// The selection of a module row changed (the row is null when several changed at once).
    /// </summary>
    public delegate void ModuleSelectionChangedHandler(object sender, UltraGridRow moduleRow);
}
