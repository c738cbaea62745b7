// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win
{
    public enum EmbeddableElementDisplayStyle
    {
        Default, Standard, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007, WindowsVista
    }
}
