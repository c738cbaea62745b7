// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
}
