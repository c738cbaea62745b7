// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraGridAction
    {
        ExitEditMode, EnterEditMode, CommitRow, EditCell, ToggleCheckRow, ActivateCell, NextRow, PrevRow, FirstRowInGrid, LastRowInGrid, NextCell, PrevCell, UndoCell, UndoRow, DeleteRows, ToggleCellSel, ToggleRowSel, ToggleDropdown, EnterEditModeAndDropdown, CloseDropdown
    }
}
