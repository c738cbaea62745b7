// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win
{
    using System.Windows.Forms;

    /// <summary>A text editor; TextBox is the box the user types into (null when not editing).</summary>
    public class EditorWithText : EmbeddableEditorBase
    {
        private readonly System.Func<TextBox> textBox;
        private readonly System.Func<string> text;

        public EditorWithText(System.Func<TextBox> textBox, System.Func<string> text)
        {
            this.textBox = textBox;
            this.text = text;
        }

        public TextBox TextBox
        {
            get { return textBox(); }
        }

        public override string CurrentEditText
        {
            get
            {
                var box = TextBox;
                return box != null ? box.Text : text();
            }
        }
    }
}
