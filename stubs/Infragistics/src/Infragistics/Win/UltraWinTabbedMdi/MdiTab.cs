// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    /// <summary>The tab of one MDI child form.</summary>
    public class MdiTab
    {
        internal MdiTab(Form form)
        {
            Form = form;
        }

        public Form Form { get; private set; }
        public MdiTabGroup TabGroup { get; internal set; }

        public string Text
        {
            get { return Form.Text; }
        }

        /// <summary>Closes the form (TabClosing may cancel it, TabClosed follows).</summary>
        public void Close()
        {
            Form.Close();
        }
    }
}
