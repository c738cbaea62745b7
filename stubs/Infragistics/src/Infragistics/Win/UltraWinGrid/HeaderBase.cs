// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>A header (of a band or a column).</summary>
    public class HeaderBase
    {
        public HeaderBase()
        {
            Height = 20;
        }

        public int Height { get; internal set; }
    }
}
