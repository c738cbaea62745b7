/*
 * Edits one text in every allowed language. Each row is a language from LanguageManager, bound in
 * OnCreateControl, and shows an icon, the language name and an editable unbound text cell. The
 * Translations property converts between the grid and a dictionary keyed by language number: its
 * getter commits the pending edit and reads the non-blank texts, and its setter writes texts into
 * the matching rows. Because the setter only writes into rows that already exist, a value assigned
 * before the data source is bound is not kept.
 */
namespace LANVOLIA.Client.V2.UserControls.Admin
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using LANVOLIA.BunsinessLogicLayer;
    using LANVOLIA.Client.V2.MyControls;
    using LANVOLIA.KndVerw.V3.Datatypes;


    public class TranslationGrid : MyGrid
    {
        #region Public Methods and Operators

        /// <summary>
        /// Read in OnInitializeLayout, so it must be set before layout runs; a null or blank value
        /// falls back to the generic Text caption.
        /// </summary>
        public string TextColumnDescription
        {
            get;
            set;
        }

        public Dictionary<Int16, Translation> Translations
        {
            get
            {
                // Committing first makes a text still being typed in the active cell part of the
                // result.
                this.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.CommitRow);

                Dictionary<Int16, Translation> translations = new Dictionary<Int16, Translation> ();

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dataGridViewRow in this.Rows)
                {
                    String ts_text = Convert.ToString(dataGridViewRow.Cells["TextColumn"].Value);
                    // Convert.ToString turns a null cell into an empty string, so cleared rows and
                    // never-filled rows are both left out rather than returned with empty text.
                    if (!String.IsNullOrWhiteSpace(ts_text))
                    {
                        Translation ln_temp = new Translation
                                                  {
                                                      LanguageID =
                                                          Convert.ToInt16(dataGridViewRow.Cells["SprachNr"].Value),
                                                      Text = ts_text
                                                  };

                        // The indexer overwrites instead of throwing, so two rows with the same
                        // SprachNr yield one entry holding the later row's text.
                        translations[ln_temp.LanguageID] = ln_temp;
                    }
                }

                return translations;
            }

            set
            {
                if (value == null)
                    return;

                this.Working = true;

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dataGridViewRow in this.Rows)
                {
                    // Rows whose language is missing from value keep their current text; nothing
                    // is cleared.
                    if (value.TryGetValue(Convert.ToInt16(dataGridViewRow.Cells["SprachNr"].Value), out Translation translation))
                        dataGridViewRow.Cells["TextColumn"].Value = translation.Text;
                }

                this.Working = false;
            }
        }

        #endregion

        #region Methods

        protected override void OnCreateControl()
        {
            // Without a DataModule, the base setup and the binding are both skipped, leaving the
            // grid empty.
            if (this.DataModule == null)
                return;

            base.OnCreateControl();
            this.DisplayLayout.Bands[0].ColHeadersVisible = true;
            this.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;

            // Binding here creates the rows that the Translations getter and setter iterate.
            this.DataSource = this.LanguageManager.GetAllAllowedLanguages();
        }

        protected override void OnInitializeLayout(Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridColumn c_text = e.Layout.Bands[0].Columns.Add("TextColumn");

            Int32 i = 0;

            base.OnInitializeLayout(e);

            Infragistics.Win.UltraWinGrid.UltraGridColumn c_icon = e.Layout.Bands[0].Columns["icon"];
            c_icon.Hidden = false;
            c_icon.Header.Caption = string.Empty;
            c_icon.Header.VisiblePosition = i++;
            // Setting Width and MaxWidth to the same 32 fixes the icon column's width.
            c_icon.Width = c_icon.MaxWidth = 32;

            c_icon.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            c_icon.CellAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            c_icon.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            Infragistics.Win.UltraWinGrid.UltraGridColumn c_langdesc = e.Layout.Bands[0].Columns["bez"];
            c_langdesc.Hidden = false;
            c_langdesc.Header.Caption = LanguageManager.GetText((int)ETextIDs.Sprache);
            c_langdesc.Header.VisiblePosition = i++;
            c_langdesc.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            c_text.Hidden = false;
            c_text.Header.Caption = string.IsNullOrWhiteSpace(this.TextColumnDescription)
                                        ? LanguageManager.GetText((int)ETextIDs.Text)
                                        : this.TextColumnDescription;

            c_text.Header.VisiblePosition = i++;
            c_text.MinWidth = 400;
            // MaxLength caps each entered text at 255 characters.
            c_text.MaxLength = 255;
            c_text.CalculateAutoResizeWidth(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows,
                Infragistics.Win.UltraWinGrid.AutoResizeColumnWidthOptions.All);
            // A single click puts the text cell straight into edit mode.
            c_text.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            c_text.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
        }

    #endregion
}
}
