/*
 * Dialog that edits one translation per language number in a TranslationGrid. Until the grid has a
 * window handle, the dictionary waits in _Translations, and it is handed to the grid when the form
 * is shown. From then on, Translations reads the grid. Saving reads the grid and offers the result
 * to the TranslationsSavedEvent handlers. The texts are kept and the dialog closes with OK only if
 * the handlers accept them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls.Admin;
using LANVOLIA.KndVerw.V3.Datatypes;

namespace LANVOLIA.Client.V2.Dialogs.Admin
{
    /// <summary>
    /// Edits one text per allowed language. Saving hands the texts to the owner, which may refuse
    /// them (then the dialog stays open).
    /// </summary>
    public class TranslationDialog : MyForm
    {
        /// <summary>
        /// Returning false keeps the dialog open and leaves the stored translations as they were.
        /// </summary>
        public delegate bool TranslationsSavedHandler(Dictionary<short, Translation> translations);

        private Dictionary<short, Translation> _Translations;

        public event TranslationsSavedHandler TranslationsSavedEvent;

        public TranslationDialog()
        {
            InitializeComponent();
        }

        /// <summary>The texts per language number; set before the dialog is shown.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<short, Translation> Translations
        {
            // Before the grid has a handle this returns the stored dictionary, afterwards the
            // grid's current edited contents.
            get { return Grid_Translations.IsHandleCreated ? Grid_Translations.Translations : _Translations; }
            set
            {
                _Translations = value;
                if (Grid_Translations.IsHandleCreated)
                    Grid_Translations.Translations = value;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Without a language manager the caption keeps the text it already has.
            if (_lManager != null)
                Text = _lManager.GetText(11100);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Grid_Translations.Translations = _Translations;
        }

        private void But_Save_Click(object sender, EventArgs e)
        {
            Dictionary<short, Translation> translations = Grid_Translations.Translations;
            // With no subscriber the save is accepted; with several, the multicast call returns
            // only the last handler's answer.
            if (TranslationsSavedEvent == null || TranslationsSavedEvent(translations))
            {
                _Translations = translations;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void But_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Windows Form Designer generated code

        private TranslationGrid Grid_Translations;
        private Panel Pan_Buttons;
        private MyButton But_Save;
        private MyButton But_Cancel;

        private void InitializeComponent()
        {
            this.Grid_Translations = new TranslationGrid();
            this.Pan_Buttons = new Panel();
            this.But_Save = new MyButton();
            this.But_Cancel = new MyButton();
            ((ISupportInitialize)(this.Grid_Translations)).BeginInit();
            this.Pan_Buttons.SuspendLayout();
            this.SuspendLayout();
            this.Grid_Translations.Dock = DockStyle.Fill;
            this.Grid_Translations.Name = "Grid_Translations";
            this.Grid_Translations.TextID = -1;
            this.Pan_Buttons.Controls.Add(this.But_Save);
            this.Pan_Buttons.Controls.Add(this.But_Cancel);
            this.Pan_Buttons.Dock = DockStyle.Bottom;
            this.Pan_Buttons.Size = new System.Drawing.Size(600, 34);
            this.But_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.But_Save.Location = new System.Drawing.Point(404, 5);
            this.But_Save.Name = "But_Save";
            this.But_Save.Size = new System.Drawing.Size(90, 23);
            this.But_Save.TextID = 11101;
            this.But_Save.Click += new EventHandler(this.But_Save_Click);
            this.But_Cancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.But_Cancel.Location = new System.Drawing.Point(500, 5);
            this.But_Cancel.Name = "But_Cancel";
            this.But_Cancel.Size = new System.Drawing.Size(90, 23);
            this.But_Cancel.TextID = 11102;
            this.But_Cancel.Click += new EventHandler(this.But_Cancel_Click);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.Grid_Translations);
            this.Controls.Add(this.Pan_Buttons);
            this.Name = "TranslationDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.Grid_Translations)).EndInit();
            this.Pan_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
