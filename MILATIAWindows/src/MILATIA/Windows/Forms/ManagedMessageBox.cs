// Part of the MILATIA Windows framework: the language- and rights-aware control classes the client
// builds its controls on.

using System.Windows.Forms;
using MILATIA.Globalization;

namespace MILATIA.Windows.Forms
{
    /// <summary>A message box whose text and caption come from the LanguageManager by id.</summary>
    public static class ManagedMessageBox
    {
        public static DialogResult Show(LanguageManager languageManager, IWin32Window owner, int textId, int captionId, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            string text = languageManager != null ? languageManager.GetText(textId) : "#" + textId;
            string caption = languageManager != null ? languageManager.GetText(captionId) : "#" + captionId;
            return owner != null ? MessageBox.Show(owner, text, caption, buttons, icon) : MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
