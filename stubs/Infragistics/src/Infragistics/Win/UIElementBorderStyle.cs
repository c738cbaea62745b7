// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win
{
    public enum UIElementBorderStyle
    {
        Default, None, Solid, Inset, InsetSoft, Raised, RaisedSoft, Dotted, Dashed, Etched, Rounded1, Rounded1Etched, Rounded4, Rounded4Thick, TwoColor, WindowsVista
    }
}
