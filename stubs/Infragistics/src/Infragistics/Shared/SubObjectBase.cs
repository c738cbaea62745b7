// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Shared
{
    /// <summary>Base of the objects inside a control (cells ...) that carry a Tag for the caller.</summary>
    public abstract class SubObjectBase
    {
        public object Tag { get; set; }
    }
}
