// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win
{
    /// <summary>The editor a cell uses while it is being edited.</summary>
    public abstract class EmbeddableEditorBase
    {
        /// <summary>The text typed so far, before it is committed to the value.</summary>
        public abstract string CurrentEditText { get; }
    }
}
