/*
 * A user control that lists the synonyms of one item in Grid_Syn and lets them be created, renamed
 * and deleted through a text box and save button below it. Load_Syns stores the keys LID, GenArtNr
 * and ASS_LID and fills the grid. Load_Syn, New and Delete act on those keys, and But_Save_Click
 * writes through Globals.Services.GenArt and reloads the grid. An enabled But_Save marks unsaved
 * input, which CheckSave settles before any switch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Lanvolia.Client.Globals;
using LANVOLIA.Client.V2;
using Lanvolia.Client.Dialogs;

namespace Lanvolia.Client.Custom
{
    /// <summary>
    /// Zusammenfassende Beschreibung für Prop_GenArtSyn.
    /// </summary>
    public class Prop_GenArtSyn : LANVOLIAControl
    {
        /// <summary>
        /// Pan_Edit is docked at the bottom with the editing controls, and Load_Syns shows it only
        /// when editing is permitted. Pan_Info fills the rest with the grid.
        /// </summary>
        private System.Windows.Forms.Panel Pan_Edit;
        private System.Windows.Forms.Panel Pan_Info;

        //Arbeitsbereich
        private Grid_GenArtSyn Grid_Syn;

        //Eingabebereich
        private LANVOLIALabel Lab_Bez;
        /// <summary>
        /// Limited to 60 characters. But_Save_Click trims the text and requires at least
        /// MainApp.Min_Chars.
        /// </summary>
        private LANVOLIATextEditor Txt_Bez;
        private LANVOLIAButton But_Save;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private readonly System.ComponentModel.Container components;

        /// <summary>
        /// True means the next save creates a synonym with Create_Syn instead of updating LfdNr.
        /// New sets it, and a create or Load_Syn clears it.
        /// </summary>
        public bool New_Clicked = false;
        /// <summary>
        /// The keys are -1 until Load_Syns sets them, and ClearControls sets them back to -1. LfdNr
        /// is the number of the synonym shown in the text box.
        /// </summary>
        decimal LID = -1;
        public decimal ASS_LID = -1;
        decimal GenArtNr = -1;
        decimal LfdNr = -1;


        public Prop_GenArtSyn()
        {
            //
            // Erforderlich für die Unterstützung des Windows Form-Designers.
            //
            InitializeComponent();

            //Grid_Syn.Owner auf dieses Control setzen
            Grid_Syn.Owner = this;
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.Pan_Edit = new System.Windows.Forms.Panel();
            this.But_Save = new LANVOLIAButton();
            this.Txt_Bez = new LANVOLIATextEditor();
            this.Lab_Bez = new LANVOLIALabel();
            this.Pan_Info = new System.Windows.Forms.Panel();
            this.Grid_Syn = new Grid_GenArtSyn();
            this.Pan_Edit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).BeginInit();
            this.Pan_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Syn)).BeginInit();
            this.SuspendLayout();
            // 
            // Pan_Edit
            // 
            this.Pan_Edit.Controls.Add(this.But_Save);
            this.Pan_Edit.Controls.Add(this.Txt_Bez);
            this.Pan_Edit.Controls.Add(this.Lab_Bez);
            this.Pan_Edit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Edit.Location = new System.Drawing.Point(0, 105);
            this.Pan_Edit.Name = "Pan_Edit";
            this.Pan_Edit.Size = new System.Drawing.Size(224, 63);
            this.Pan_Edit.TabIndex = 0;
            // 
            // But_Save
            // 
            this.But_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.But_Save.Enabled = false;
            this.But_Save.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.But_Save.Location = new System.Drawing.Point(136, 34);
            this.But_Save.Name = "But_Save";
            this.But_Save.Size = new System.Drawing.Size(85, 25);
            this.But_Save.TabIndex = 2;
            this.But_Save.Text = "But_Save";
            this.But_Save.Click += new System.EventHandler(this.But_Save_Click);
            // 
            // Txt_Bez
            // 
            this.Txt_Bez.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Bez.Location = new System.Drawing.Point(109, 3);
            this.Txt_Bez.MaxLength = 60;
            this.Txt_Bez.Name = "Txt_Bez";
            this.Txt_Bez.Size = new System.Drawing.Size(112, 25);
            this.Txt_Bez.TabIndex = 1;
            this.Txt_Bez.TextChanged += new System.EventHandler(this.Txt_Bez_TextChanged);
            // 
            // Lab_Bez
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.Lab_Bez.Appearance = appearance4;
            this.Lab_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Bez.Location = new System.Drawing.Point(3, 3);
            this.Lab_Bez.Name = "Lab_Bez";
            this.Lab_Bez.Size = new System.Drawing.Size(100, 25);
            this.Lab_Bez.TabIndex = 0;
            this.Lab_Bez.Text = "Lab_Bez";
            // 
            // Pan_Info
            // 
            this.Pan_Info.Controls.Add(this.Grid_Syn);
            this.Pan_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Info.Location = new System.Drawing.Point(0, 0);
            this.Pan_Info.Name = "Pan_Info";
            this.Pan_Info.Size = new System.Drawing.Size(224, 105);
            this.Pan_Info.TabIndex = 1;
            // 
            // Grid_Syn
            // 
            this.Grid_Syn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid_Syn.Cursor = System.Windows.Forms.Cursors.Default;
            this.Grid_Syn.Location = new System.Drawing.Point(3, 3);
            this.Grid_Syn.Mode_React = 1;
            this.Grid_Syn.Name = "Grid_Syn";
            this.Grid_Syn.Size = new System.Drawing.Size(218, 96);
            this.Grid_Syn.TabIndex = 0;
            // 
            // Prop_GenArtSyn
            // 
            this.Controls.Add(this.Pan_Info);
            this.Controls.Add(this.Pan_Edit);
            this.Name = "Prop_GenArtSyn";
            this.Size = new System.Drawing.Size(224, 168);
            this.Pan_Edit.ResumeLayout(false);
            this.Pan_Edit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).EndInit();
            this.Pan_Info.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Syn)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region "Sprache/MSG"

        protected override void Load_MSG()
        {
            Lab_Bez.Text = MSG.Get(MSG_LAB.BEZ);
            But_Save.Text = MSG.Get(MSG_BUT.SAVE);
				
            base.Load_MSG();
        }

        #endregion

        #region "Set Properties"

        public override bool EditMode
        {
            get
            {
                return base.EditMode;
            }
            set
            {
                base.EditMode = value;
                Grid_Syn.EditMode = value;
            }
        }

        #endregion

        #region "Init. Data"

        /// <summary>
        /// Leaves the text box read-only with Save disabled. Callers that allow typing set ReadOnly
        /// back to false afterwards.
        /// </summary>
        private void ResetControlStatus()
        {
            Txt_Bez.ReadOnly = true;
            But_Save.Enabled = false;
        }

        /// <summary>
        /// Setzt die Datenquellen der Grids und Textfelder auf null
        /// </summary>
        public void ClearControls()
        {
            LID = -1;
            ASS_LID = -1;
            GenArtNr = -1;
            LfdNr = -1;

            Txt_Bez.Text = "";
            Grid_Syn.DataSource = null;

            // Clearing Txt_Bez raises TextChanged, which enables Save. This call disables it
            // again, so the cleared state does not count as unsaved input.
            ResetControlStatus();

        }

        #endregion

        #region "Txt_Oberbegriff"

        private void Txt_Bez_TextChanged(object sender, System.EventArgs e)
        {
            // Every change of the text enables Save, including changes made in code. Code that
            // sets Txt_Bez.Text therefore follows it with ResetControlStatus.
            But_Save.Enabled = true;
        }
        #endregion

        #region "But_Save"
        /// <summary>
        /// Speichern
        /// </summary>
        private void But_Save_Click(object sender, System.EventArgs e)
        {
            // The trimmed text is written back before the length check. If Min_Chars were 3, "  ab
            // " becomes "ab" of length 2: the error is shown, nothing is saved, and Save stays
            // enabled.
            Txt_Bez.Text = Txt_Bez.Text.Trim();

            if (Txt_Bez.Text.Length < MainApp.Min_Chars)
            {
                MessageBox.Show(this, MSG.Get(MSG_ERR.ENTER_MIN_CHARS_CREATE), MSG.Get(MSG_DLG.ERROR), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Txt_Bez.Focus();
                return;
            }

            if (New_Clicked == true)
            {
                // The number returned for the new synonym is kept in LfdNr, so later saves of this
                // text update it instead of creating another.
                LfdNr = Globals.Services.GenArt.Create_Syn(LID, GenArtNr, Txt_Bez.Text, Globals.User.Sprache_Data);
                New_Clicked = false;
            }
            else
            {
                Globals.Services.GenArt.Save_Syn(LID, GenArtNr, LfdNr, Txt_Bez.Text);
            }

            ResetControlStatus();

            // The grid is reloaded from the service after either call, and the text box becomes
            // editable again with the saved text still in it.
            System.Data.DataTable dt = Globals.Services.GenArt.Get_Syn(LID, GenArtNr, Globals.User.Sprache_Data).Tables[0];
            Grid_Syn.DataSource = dt;

            Txt_Bez.ReadOnly = false;
        }

        /// <summary>
        /// Prüft, ob die Synonyme gespeichert wurden.
        /// Wenn nicht, öffnet sich eine MessageBox und der Benutzer kann zwischen "Ja, Speichern" und "Nein" entscheiden.
        /// </summary>
        public void CheckSave(bool delInput)
        {
            //Wenn das Feld Synonyme nicht gespeichert wurde
            if (But_Save.Enabled == true)
            {
                // Yes runs the save handler directly. If the text is too short, it only shows the
                // error and the input stays unsaved.
                if (MessageBox.Show(this, MSG.Get(MSG_ERR.CHANGES_NOT_SAVED), MSG.Get(MSG_DLG.WARNING), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    But_Save_Click(null, null);
                    return;
                }
                else //Benutzer möchte den Wechsel nicht speichern
                {
                    if (delInput == true)
                    {
                        // With delInput, the input and all keys are discarded. Load_Syns uses this
                        // before it stores new keys.
                        this.ClearControls();
                        But_Save.Enabled = false;
                        return;
                    }
                    else
                    {
                        // Save is disabled before Load_Syns runs, because its own CheckSave would
                        // otherwise ask the same question again.
                        But_Save.Enabled = false;
                        //Daten neu laden, weil die Eingabe ignoriert werden soll.
                        Load_Syns(LID, GenArtNr, ASS_LID);
                        return;
                    }
                }
            }
        }
        #endregion

        #region "Load Data"

        /// <summary>
        /// Läd die Synonyme in das Grid
        /// </summary>
        public bool Load_Syns(decimal lid, decimal genartNr, decimal ass_lid)
        {
            // A pending edit is settled while LID and GenArtNr still name the previous item.
            // ClearControls then resets the keys before the new ones are stored.
            CheckSave(true);

            //Mauszeigeranpassungen
            MyCursor.SetWaitCursor();

            ((DlgGenArt)Owner).SuspendLayout();
            try
            {
            ClearControls();

            LID = lid;
            GenArtNr = genartNr;
            ASS_LID = ass_lid;

            System.Data.DataTable dt = Globals.Services.GenArt.Get_Syn(LID, GenArtNr, Globals.User.Sprache_Data).Tables[0];
            Grid_Syn.DataSource = dt;

            // The edit panel is shown only if all of these hold: edit mode is on, ASS_LID equals
            // the user's LID, the user has the UPDATE_CATALOGUE module, and write protection is
            // off.
            if (EditMode == true && ASS_LID == Globals.User.LID && MainApp.DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules.UPDATE_CATALOGUE) == 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled)
                Pan_Edit.Visible = true;
            else
                Pan_Edit.Visible = false;

            ResetControlStatus();

            }
            finally
            {
            ((DlgGenArt)Owner).ResumeLayout();
            //Mauszeigeranpassungen
            MyCursor.SetDefaultCursor();
            }

            if (Grid_Syn.Rows.VisibleRowCount > 0) return true;
            else return false;
        }

        /// <summary>
        /// Läd ein Synonym in den Eingabebereich
        /// </summary>
        public void Load_Syn(decimal lfdNr, string bez)
        {
            if (EditMode == false || ASS_LID != Globals.User.LID || MainApp.DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules.UPDATE_CATALOGUE) != 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled)
                return;

            //Mauszeigeranpassungen
            MyCursor.SetWaitCursor();

            ((DlgGenArt)Owner).SuspendLayout();

            // Pending input is settled before LfdNr changes, so it is saved against the synonym it
            // was typed for.
            CheckSave(false);
            // Dropped input reloads the grid, which activates its first row. The chosen synonym is
            // made active again, so the click that chose it does not load the first one.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in Grid_Syn.Rows)
                if ((decimal)row.Cells["lfdnr"].Value == lfdNr) Grid_Syn.ActiveRow = row;

            LfdNr = lfdNr;
            New_Clicked = false;

            Txt_Bez.Text = bez;
            Txt_Bez.Focus();

            // Setting the text above enabled Save. Resetting it means only the user's own typing
            // marks the synonym as changed.
            ResetControlStatus();
            Txt_Bez.ReadOnly = false;

            ((DlgGenArt)Owner).ResumeLayout();
            //Mauszeigeranpassungen
            MyCursor.SetDefaultCursor();
        }
        #endregion

        #region "CTrl_Syn"
        /// <summary>
		/// Löschen
		/// </summary>
		public void Delete(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(this, MSG.Get(MSG_ERR.CONFIRM_DELETE), MSG.Get(MSG_DLG.WARNING), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
				return;

			// Deletes the active row's synonym, then passes the same number to
			// Grid_Syn.Add_SynToFilter instead of reloading the grid from the service.
			Globals.Services.GenArt.Delete_Syn(LID, GenArtNr, Convert.ToDecimal(Grid_Syn.ActiveRow.Cells["lfdnr"].Value));

            Grid_Syn.Add_SynToFilter(Convert.ToDecimal(Grid_Syn.ActiveRow.Cells["lfdnr"].Value));

            Txt_Bez.Text = "";
			ResetControlStatus();
		}

		/// <summary>
		/// Neu erstellen
		/// </summary>
		public void New(object sender, System.EventArgs e)
		{
			// Unsaved input for the current synonym is settled before the text box is emptied for
			// the new one.
			CheckSave(false);

			Txt_Bez.Text = "";
			New_Clicked = true;
			Txt_Bez.Focus();

			ResetControlStatus();
			Txt_Bez.ReadOnly = false;
		}
        #endregion
    }
}
