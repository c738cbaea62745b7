namespace LANVOLIA.V2.Datatypes.Interfaces
{
    /// <summary>
    /// Controls that need to do a GUI refresh implements this interface.
    /// This is necessary because these dialogs are handled by the Settings Management Areas.
    /// </summary>
    public interface IRefreshDialog
    {
        /// <summary>
        /// true if content of the dialog is refreshing atm
        /// </summary>
        bool IsDataRefreshing { get; set; }
    }
}
