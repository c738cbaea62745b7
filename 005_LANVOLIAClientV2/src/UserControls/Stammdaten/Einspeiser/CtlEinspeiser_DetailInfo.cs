/*
 * Shows and edits one Einspeiser record: the master data number, a licensee picked from a combo, a
 * match code and an alias. Assigning Einspeiser stores the record and fills the fields, while
 * _Working keeps the fill from counting as a user edit. A user edit goes through Txt_ValueChanged,
 * which sets _MustSave and raises ValueChanged. Callers should run CheckForSave before Save. Save
 * builds a new record from the fields, writes it through DataModule and, on success, takes over
 * the returned ID. Licensee rows without a DALB add-on key for the current user are hidden in the
 * combo.
 */
#region Namespaces

using System;
using System.ComponentModel;
using System.Windows.Forms;
using MILATIA;
using LANVOLIA.Client.V2.MyControls;

#endregion

namespace LANVOLIA.Client.V2.UserControls.Stammdaten.Einspeiser
{
    /// <summary>
    ///                                  CtlEinspeiser_DetailInfo
    /// </summary>
    ///
    /// <remarks>
    ///  Die Detail-Ansicht eines Einspeisers im Einspeiser-Katalog der Stammdaten.<br />
    ///  Ist für LVs und für externe Lièferanten verwendbar.
    ///
    /// </remarks>
    public class CtlEinspeiser_DetailInfo : MyUserControl
    {
        #region private variables

        /// <summary>
        /// Holds what Cloner.Clone returned for the assigned record. Save falls back on its ID and
        /// LID when those fields are read-only, and replaces it with the saved record on success.
        /// </summary>
        private LANVOLIA.Datatypes.Stammdaten.EinspeiserInfo _Einspeiser;
        /// <summary>
        /// Set to true at the start of each save that actually runs, and to false only when the
        /// data module returns -2. It keeps its last value when there is nothing to save.
        /// </summary>
        private bool _UniqueMatch;
        private System.ComponentModel.IContainer components;

        // variables
        private MyLabel Lab_DlNr;
        private MyTextBox Txt_DlNr;
        private MyTextBox Txt_Match;
        private MyLabel Lab_Match;
        private MyTextBox Txt_Alias;
        private MyLabel Lab_Alias;
        private MyLabel Lab_Licensee;
        private MyComboBox Drop_Licensee;

        #endregion

        #region constructors and destructors

        public CtlEinspeiser_DetailInfo()
        {
            InitializeComponent();
        }

        #endregion

        #region events

        /// <summary>
        /// ist ein Wert des Datensatzes geändert worden?
        /// </summary>
        public event NormDelegate ValueChanged;

        #endregion

        #region properties

        /// <summary>
        /// Ist der Matchcode einzigartig?
        /// </summary>
        public bool UniqueMatch
        {
            get { return _UniqueMatch; }
            set { _UniqueMatch = value; }
        }

        /// <summary>
        /// Der Einspeiser, der dargestellt werden soll.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LANVOLIA.Datatypes.Stammdaten.EinspeiserInfo Einspeiser
        {
            get { return _Einspeiser; }
            set
            {
                // Must come before any field is filled, so the text assignments below do not mark
                // the record dirty or raise ValueChanged.
                _Working = true;
                _Einspeiser = Cloner.Clone<LANVOLIA.Datatypes.Stammdaten.EinspeiserInfo>(value);

                // ist es ein VID-Licensee
                bool IsVid = DataModule.Functions.Katalog.LIDs.ContainsKey(value.LID);

                // Licensee-Combo initialisieren
                Drop_Licensee.DisplayMember = "bez";
                Drop_Licensee.ValueMember = "id";
                Drop_Licensee.DataSource = new 
                    System.Collections.Generic.List<LANVOLIA.V2.Datatypes.Intern.Licensee>(DataModule.Functions.Katalog.LIDs.Values);
                // DataSource is set first, so the value can be matched against the list. A known
                // LID is selected and locked. An unknown one, for example LID 0 when 0 is not a
                // key of LIDs, selects DataModule.Settings.LID and stays selectable.
                Drop_Licensee.Value = IsVid ? value.LID : DataModule.Settings.LID;
                Drop_Licensee.ReadOnly = IsVid;
                Drop_Licensee.Enabled = !IsVid;

                // DL-Nr normal
                if (value.ID > -1)
                    Txt_DlNr.Text = value.ID.ToString();
                else
                {
                    Txt_DlNr.Text = "";
                    // An ID of -1 or lower means a new record with no number yet, so the match
                    // field gets the focus.
                    Txt_Match.Focus();
                }
                // The number is editable only for a new record (ID -1) with LID 0 while in edit
                // mode. A record with ID 5 stays read-only. _EditMode is read here, so EditMode
                // must be set before Einspeiser for this to take effect.
                Txt_DlNr.ReadOnly = !(_EditMode && value.LID == 0 && value.ID == -1);
                Txt_DlNr.Enabled = !Txt_DlNr.ReadOnly;

                // Matchcode
                Txt_Match.Text = value.Match;

                // Alias
                Txt_Alias.Text = value.Alias;

                // A freshly loaded record starts with no pending changes.
                _MustSave = false;
                _Working = false;
            }
        }

        /// <summary>
        /// Schaltet das UserControl in den Bearbeitungsmodus
        /// </summary>
        public override bool EditMode
        {
            get { return base.EditMode; }
            set
            {
                // Only the match and alias fields follow edit mode. The number field and the
                // licensee combo keep the state set by the Einspeiser setter.
                base.EditMode = value;
                Txt_Match.ReadOnly = !value;
                Txt_Alias.ReadOnly = !value;
            }
        }

        #endregion

        /// <summary>
        /// hör auf jede Wertänderung unserer Felder
        /// </summary>
        private void Txt_ValueChanged(object sender, EventArgs e)
        {
            // Ignores changes made while the Einspeiser setter fills the fields.
            if (_Working)
                return;

            _MustSave = true;

            if (ValueChanged != null)
                ValueChanged();
        }

        /// <summary>
        /// prüft die Eingabefelder auf gültige Werte
        /// </summary>
        public bool CheckForSave()
        {
            // Trimmungen
            Txt_DlNr.Text = Txt_DlNr.Text.Trim();
            // Only spaces are trimmed here, whereas the other fields use Trim, which also removes
            // tabs and other whitespace.
            Txt_Match.Text = Txt_Match.Text.TrimStart(' ');
            Txt_Match.Text = Txt_Match.Text.TrimEnd(' ');
            Txt_Alias.Text = Txt_Alias.Text.Trim();

            // The number is required only while it is editable. Match and alias each need at least
            // two characters after trimming. The first field that fails gets the focus.
            if (Txt_DlNr.Text.Length < 1 && !Txt_DlNr.ReadOnly)
            {
                Txt_DlNr.Focus();
                return false;
            }

            if (Txt_Match.Text.Length < 2)
            {
                Txt_Match.Focus();
                return false;
            }

            if (Txt_Alias.Text.Length < 2)
            {
                Txt_Alias.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        ///                                Save()
        /// </summary>
        /// <remarks>
        ///
        ///  Ruft die Datenmodulfunktion auf, die den Einspeiser in die Datenbank
        ///  schreibt. Die Datenstrukt. (_Einspeiser) wird mit der neuen ID versehen
        ///  und in der Eigenschaft wieder zurückgegeben.<p></p>
        ///  <b>Rückgabe</b><br></br>
        ///  Gibt im Fehlerfalle einen Fehlercode zurück.
        ///
        /// </remarks>
        public override ESaveError Save(bool fromCheckSave)
        {
            ESaveError ret = ESaveError.NONE;

            // nichts zu tun?
            if (!_MustSave)
                return ret;

            if (_MustSave)
            {
                // was haben wir zu tun?

                // aufbauen
                LANVOLIA.Datatypes.Stammdaten.EinspeiserInfo Einsp =
                    new LANVOLIA.Datatypes.Stammdaten.EinspeiserInfo();

                // Save does not validate on its own. Empty or non-numeric text in an editable
                // number field makes Convert.ToInt16 throw, so CheckForSave must pass first.
                // MaxLength 4 keeps the value at most 9999.
                Einsp.ID = Txt_DlNr.ReadOnly ? _Einspeiser.ID : Convert.ToInt16(Txt_DlNr.Text);
                Einsp.LID = Drop_Licensee.ReadOnly ? _Einspeiser.LID : (Int16)Drop_Licensee.Value;
                Einsp.Match = Txt_Match.Text;
                Einsp.Alias = Txt_Alias.Text;
                _UniqueMatch = true;

                // speichern
                Einsp.ID = this.DataModule.Functions.Einspeiser.SaveEinspInfo(Einsp);
                // A negative ID means failure, and _MustSave stays true so the save can be
                // retried. The value -2 also clears UniqueMatch.
                if (Einsp.ID < 0)   // Fehler aufgetreten
                {
                    ret = ESaveError.Save;
                    if (Einsp.ID == -2)
                        _UniqueMatch = false;
                }
                else                // kein Fehler aufgetreten
                {
                    // neue ID übernehmen
                    _Einspeiser = Einsp;
                    // _MustSave is cleared only after this text assignment. If the assignment
                    // raises ValueChanged, Txt_ValueChanged sets the flag again, and the next step
                    // resets it.
                    Txt_DlNr.Text = Einsp.ID.ToString();

                    // wir sind gesichert
                    _MustSave = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// Initalisiert das Layout des Licensee-Drops
        /// </summary>
        private void Drop_Licensee_InitializeLayout(object sender, 
            Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // BEZ
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            // Shows the bez column sorted ascending. Each row gets its icon cell as its image and
            // a fixed height.
            e.Layout.Bands[0].Columns["bez"].SortIndicator = 
                Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in e.Layout.Grid.Rows)
            {
                // add-on vorhanden?
                Row.Hidden = 
                    this.DataModule.CurrentUser.GetAddOnKey(
                    LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn.EAddOn.DALB,
                    ((LANVOLIA.V2.Datatypes.Intern.Licensee)Row.ListObject).ID.ToString()) == null;

                // icon anziegen
                Row.Appearance.Image = Row.Cells["icon"].Value;
                Row.Height = 20;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose and only if the designer created
            // it.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();

            this.Lab_DlNr = new MyLabel();
            this.Txt_DlNr = new MyTextBox();
            this.Txt_Match = new MyTextBox();
            this.Lab_Match = new MyLabel();
            this.Txt_Alias = new MyTextBox();
            this.Lab_Alias = new MyLabel();
            this.Lab_Licensee = new MyLabel();
            this.Drop_Licensee = new MyComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_DlNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Match)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Alias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_Licensee)).BeginInit();
            this.SuspendLayout();
            // 
            // Lab_DlNr
            // 
            appearance1.FontData.BoldAsString = "True";
            this.Lab_DlNr.Appearance = appearance1;
            this.Lab_DlNr.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_DlNr.Location = new System.Drawing.Point(0, 31);
            this.Lab_DlNr.Name = "Lab_DlNr";
            this.Lab_DlNr.Size = new System.Drawing.Size(100, 25);
            this.Lab_DlNr.TabIndex = 0;
            this.Lab_DlNr.Text = "Lab_DlNr";
            this.Lab_DlNr.TextID = 633;
            // 
            // Txt_DlNr
            // 
            this.Txt_DlNr.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.Txt_DlNr.AutoSize = false;
            this.Txt_DlNr.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_DlNr.Location = new System.Drawing.Point(106, 31);
            this.Txt_DlNr.MaxLength = 4;
            this.Txt_DlNr.Name = "Txt_DlNr";
            this.Txt_DlNr.RegExp = "[^0-9]";
            this.Txt_DlNr.Size = new System.Drawing.Size(223, 25);
            this.Txt_DlNr.TabIndex = 1;
            this.Txt_DlNr.ValueChanged += new System.EventHandler(this.Txt_ValueChanged);
            // 
            // Txt_Match
            // 
            this.Txt_Match.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.Txt_Match.AutoSize = false;
            this.Txt_Match.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Match.Location = new System.Drawing.Point(106, 62);
            this.Txt_Match.MaxLength = 20;
            this.Txt_Match.Name = "Txt_Match";
            this.Txt_Match.RegExp = "[,;\'\"]";
            this.Txt_Match.Size = new System.Drawing.Size(223, 25);
            this.Txt_Match.TabIndex = 3;
            this.Txt_Match.ValueChanged += new System.EventHandler(this.Txt_ValueChanged);
            // 
            // Lab_Match
            // 
            appearance2.FontData.BoldAsString = "True";
            this.Lab_Match.Appearance = appearance2;
            this.Lab_Match.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Match.Location = new System.Drawing.Point(0, 62);
            this.Lab_Match.Name = "Lab_Match";
            this.Lab_Match.Size = new System.Drawing.Size(100, 25);
            this.Lab_Match.TabIndex = 2;
            this.Lab_Match.Text = "Lab_Match";
            this.Lab_Match.TextID = 699;
            // 
            // Txt_Alias
            // 
            this.Txt_Alias.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.Txt_Alias.AutoSize = false;
            this.Txt_Alias.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Alias.Location = new System.Drawing.Point(106, 93);
            this.Txt_Alias.MaxLength = 40;
            this.Txt_Alias.Name = "Txt_Alias";
            this.Txt_Alias.RegExp = null;
            this.Txt_Alias.Size = new System.Drawing.Size(223, 25);
            this.Txt_Alias.TabIndex = 5;
            this.Txt_Alias.ValueChanged += new System.EventHandler(this.Txt_ValueChanged);
            // 
            // Lab_Alias
            // 
            appearance3.FontData.BoldAsString = "True";
            this.Lab_Alias.Appearance = appearance3;
            this.Lab_Alias.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Alias.Location = new System.Drawing.Point(0, 93);
            this.Lab_Alias.Name = "Lab_Alias";
            this.Lab_Alias.Size = new System.Drawing.Size(100, 25);
            this.Lab_Alias.TabIndex = 4;
            this.Lab_Alias.Text = "Lab_Alias";
            this.Lab_Alias.TextID = 700;
            // 
            // Lab_Licensee
            // 
            appearance4.FontData.BoldAsString = "True";
            this.Lab_Licensee.Appearance = appearance4;
            this.Lab_Licensee.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Licensee.Location = new System.Drawing.Point(0, 0);
            this.Lab_Licensee.Name = "Lab_Licensee";
            this.Lab_Licensee.Size = new System.Drawing.Size(100, 25);
            this.Lab_Licensee.TabIndex = 7;
            this.Lab_Licensee.Text = "Lab_Licensee";
            this.Lab_Licensee.TextID = 575;
            // 
            // Drop_Licensee
            // 
            this.Drop_Licensee.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            appearance18.FontData.Name = "Courier New";
            appearance18.FontData.SizeInPoints = 9F;
            this.Drop_Licensee.Appearance = appearance18;
            this.Drop_Licensee.AutoSize = false;
            appearance19.FontData.Name = "Courier New";
            appearance19.FontData.SizeInPoints = 9F;
            this.Drop_Licensee.DisplayLayout.Appearance = appearance19;
            this.Drop_Licensee.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            this.Drop_Licensee.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Drop_Licensee.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_Licensee.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_Licensee.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.Drop_Licensee.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_Licensee.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.Drop_Licensee.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_Licensee.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_Licensee.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_Licensee.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.Drop_Licensee.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_Licensee.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_Licensee.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_Licensee.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Licensee.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Licensee.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Licensee.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_Licensee.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance9.TextVAlignAsString = "Middle";
            this.Drop_Licensee.DisplayLayout.Override.CellAppearance = appearance9;
            this.Drop_Licensee.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_Licensee.DisplayLayout.Override.CellPadding = 0;
            this.Drop_Licensee.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_Licensee.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Like
                        | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Match));
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_Licensee.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance6.TextHAlignAsString = "Left";
            this.Drop_Licensee.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.Drop_Licensee.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.Drop_Licensee.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.Drop_Licensee.DisplayLayout.Override.RowAppearance = appearance14;
            this.Drop_Licensee.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_Licensee.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_Licensee.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_Licensee.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_Licensee.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_Licensee.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_Licensee.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_Licensee.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.Drop_Licensee.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_Licensee.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.Drop_Licensee.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_Licensee.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_Licensee.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_Licensee.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.Drop_Licensee.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_Licensee.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_Licensee.Location = new System.Drawing.Point(106, 0);
            this.Drop_Licensee.MaxBandDepth = 1;
            this.Drop_Licensee.Name = "Drop_Licensee";
            this.Drop_Licensee.Size = new System.Drawing.Size(223, 25);
            this.Drop_Licensee.TabIndex = 8;
            this.Drop_Licensee.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_Licensee_InitializeLayout);
            // 
            // CtlEinspeiser_DetailInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.Drop_Licensee);
            this.Controls.Add(this.Lab_Licensee);
            this.Controls.Add(this.Txt_Alias);
            this.Controls.Add(this.Lab_Alias);
            this.Controls.Add(this.Txt_Match);
            this.Controls.Add(this.Lab_Match);
            this.Controls.Add(this.Txt_DlNr);
            this.Controls.Add(this.Lab_DlNr);
            this.MinimumSize = new System.Drawing.Size(0, 686);
            this.Name = "CtlEinspeiser_DetailInfo";
            this.Size = new System.Drawing.Size(329, 686);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_DlNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Match)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Alias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_Licensee)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
