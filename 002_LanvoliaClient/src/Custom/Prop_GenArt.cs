/*
 * Edits one GenArt record in a panel whose Owner is a DlgGenArt dialog. Load_GenArt takes a record
 * (or fetches one by LID and number), fills the text and check boxes, decides between read-only
 * and editable, and loads the owner's Prop_Syn and Prop_Krit panels. User edits reach ValueChanged
 * through the TextChanged and CheckedChanged handlers. ValueChanged keeps Uni apart from the other
 * vehicle flags and enables But_Save, whose Enabled state serves as the unsaved-changes flag.
 * CheckSave asks about pending edits before a reload or a new record, and But_Save_Click creates
 * or saves the record through the GenArt service, updates the grid row and then reloads.
 */
using System;
using System.Windows.Forms;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.Program.Service.GenArt;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using LANVOLIA.Client.V2;

namespace Lanvolia.Client.Custom
{
    public partial class Prop_GenArt : LANVOLIAControl
    {
        /// <summary>
        /// True from New_GenArt until a save; while set, Txt_Bez is mirrored into Txt_NormBez and
        /// saving calls Create_GenArt instead of Save_GenArt.
        /// </summary>
        public bool New_Clicked = false;
        /// <summary>
        /// -1 after ClearControls; set from the loaded record, or from MainApp.LID_POOL for a new
        /// record, and sent as Genart.LID on save.
        /// </summary>
        decimal LID = -1;
        decimal ASS_LID = -1;
        bool Read_Only = true;
        /// <summary>
        /// Last loaded record; CheckSave reloads it when the user discards edits without clearing.
        /// </summary>
        GenArt GenArtInfo;
        /// <summary>
        /// Grid row mirrored after a save; New_GenArt sets it to null, so a new record updates no
        /// row.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGridRow GenArtRow;
        private LANVOLIACheckEditor CB_Motorrad;
        /// <summary>
        /// True while Load_GenArt fills controls, so their change events neither enable save nor
        /// apply the Uni rule to loaded data.
        /// </summary>
        bool Working = false;

        #region Eigenschaften

        public bool ReadOnly
        {
            set
            {
                Read_Only = value;
                Txt_Bez.ReadOnly = value;
                Txt_NormBez.ReadOnly = value;
                CB_PKW.ReadOnly = value;
                CB_NKW.ReadOnly = value;
                CB_Motor.ReadOnly = value;
                CB_Motorrad.ReadOnly = value;
                CB_Uni.ReadOnly = value;
                // CB_FzgUnAb stays read-only whatever value is set.
                CB_FzgUnAb.ReadOnly = true;
                CB_Achse.ReadOnly = value;
                // These visibility settings override the ones ResetControlStatus chose, because
                // Load_GenArt sets ReadOnly after calling it.
                CB_DelTrans.Visible = !value;
                But_Save.Visible = !value;
            }
            get { return Read_Only; }
        }

        #endregion

        #region MyRegion

        private void ResetControlStatus()
        {
            New_Clicked = false;
            CB_DelTrans.Checked = false;
            CB_DelTrans.Enabled = false;
            But_Save.Enabled = false;
            // Save and CB_DelTrans are shown only in EditMode with the Apollo module (HasModule
            // returning 1) and write protection off.
            if (EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.Apollo) == 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled)
            {
                CB_DelTrans.Visible = true;
                But_Save.Visible = true;
            }
            else
            {
                CB_DelTrans.Visible = false;
                But_Save.Visible = false;
            }
        }

        #endregion

        #region Clear

        public void ClearControls()
        {
            LID = -1;
            Txt_LID.Text = "";
            Txt_GenArtNr.Text = "";
            Txt_Bez.Text = "";
            Txt_NormBez.Text = "";
            Txt_Baugru.Text = "";
            Txt_Verw.Text = "";
            Txt_LID.Appearance.Image = null;
            CB_PKW.Checked = false;
            CB_NKW.Checked = false;
            CB_Motor.Checked = false;
            CB_Motorrad.Checked = false;
            CB_Uni.Checked = false;
            CB_FzgUnAb.Checked = false;
            CB_Achse.Checked = false;
            // Must stay last: the assignments above fire the change handlers, which enable save
            // and check CB_DelTrans, and this call undoes that.
            ResetControlStatus();
        }

        #endregion

        #region Event

        private void Txt_New_Bez_TextChanged(object sender, System.EventArgs e)
        {
            // Writing Txt_NormBez fires its own TextChanged too, so Txt_Bez_TextChanged runs twice
            // for one keystroke on a new record.
            if (New_Clicked) Txt_NormBez.Text = Txt_Bez.Text;
            Txt_Bez_TextChanged(sender, e);
        }

        private void Txt_Bez_TextChanged(object sender, System.EventArgs e)
        {
            // Not guarded by Working, so loading also checks CB_DelTrans; Load_GenArt's later
            // ResetControlStatus clears it again.
            CB_DelTrans.Enabled = true;
            CB_DelTrans.Checked = true;
            ValueChanged(sender, e);
        }

        private void ValueChanged(object sender, EventArgs e)
        {
            if (Working)
                return;
            // Checking PKW clears Uni; checking Uni clears all five others. The resulting events
            // arrive with Checked false, so they match neither branch and do not cascade.
            // Unchecking changes no other box.
            if (sender == CB_PKW && CB_PKW.Checked ||
                sender == CB_NKW && CB_NKW.Checked ||
                sender == CB_Motor && CB_Motor.Checked ||
                sender == CB_Achse && CB_Achse.Checked ||
                sender == CB_Motorrad && CB_Motorrad.Checked)
                CB_Uni.Checked = false;
            else if (sender == CB_Uni && CB_Uni.Checked)
                CB_PKW.Checked = CB_NKW.Checked = CB_Motor.Checked = CB_Achse.Checked = CB_Motorrad.Checked = false;
            But_Save.Enabled = true;
        }

        #endregion

        #region Aktionen

        public void CheckSave(bool delInput)
        {
            // Nothing pending, so no prompt.
            if (!But_Save.Enabled) return;
            if (
                MessageBox.Show(this,
                                Globals.MSG.Get(Globals.MSG_ERR.CHANGES_NOT_SAVED),
                                Globals.MSG.Get(Globals.MSG_DLG.WARNING),
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                But_Save_Click(null, null);
            }
            else
            {
                if (delInput)
                {
                    ClearControls();
                    But_Save.Enabled = false;
                }
                else
                {
                    But_Save.Enabled = false;
                    // Restores the loaded values; the CheckSave inside Load_GenArt returns at once
                    // because save was just disabled.
                    Load_GenArt(GenArtInfo);
                }
            }
        }

        public bool Load_GenArt(decimal lid, decimal genartNr)
        {
            // Fetched for the current user's LID and data language.
            return Load_GenArt(Globals.Services.GenArt.Get_Info(lid, genartNr, Globals.User.LID, Globals.User.Sprache_Data));
        }

        private bool Load_GenArt(GenArt genartInfo)
        {
            CheckSave(true);
            // Save is still enabled only when saving the pending edits failed; keep them.
            if (But_Save.Enabled) return false;
            MyCursor.SetWaitCursor();
            ((DlgGenArt)Owner).SuspendLayout();
            try
            {
            ClearControls();
            // Set after ClearControls so that, for example, a record with both Uni and PKW true
            // keeps both when loaded.
            Working = true;
            GenArtInfo = genartInfo;
            LID = genartInfo.LID;
            ASS_LID = genartInfo.Ass_LID;
            Txt_LID.Text = genartInfo.LID_Bez;
            Txt_GenArtNr.Value = genartInfo.GenArtNr;
            Txt_Bez.Text = genartInfo.Bez;
            Txt_NormBez.Text = genartInfo.NormBez;
            Txt_Baugru.Text = genartInfo.Baugru;
            Txt_Verw.Value = genartInfo.Verw;
            CB_PKW.Checked = genartInfo.PKW;
            CB_NKW.Checked = genartInfo.NKW;
            CB_Motor.Checked = genartInfo.Motor;
            CB_Motorrad.Checked = genartInfo.Motorrad;
            CB_Uni.Checked = genartInfo.Uni;
            CB_FzgUnAb.Checked = genartInfo.FzgUnAb;
            CB_Achse.Checked = genartInfo.Achse;
            // Icon is looked up by Ass_LID cast to short.
            Txt_LID.Appearance.Image = MainApp.DataModule.Functions.Katalog.LIDs[(short)genartInfo.Ass_LID].Icon;
            ResetControlStatus();

            // Editable only when the record's Ass_LID equals the user's LID, in EditMode, with
            // Apollo and no write protection.
            if (EditMode && ASS_LID == Globals.User.LID &&
                MainApp.DataModule.CurrentUser.HasModule(EModules.Apollo) == 1 &&
                !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled)
                ReadOnly = false;
            else
                ReadOnly = true;

            // The Syn tab is disabled only when Load_Syns returns false and the panel is
            // read-only.
            if (!((DlgGenArt)Owner).Prop_Syn.Load_Syns(genartInfo.LID, genartInfo.GenArtNr, genartInfo.Ass_LID) && ReadOnly)
                ((DlgGenArt)Owner).TCP_Syn.Enabled = false;
            else
                ((DlgGenArt)Owner).TCP_Syn.Enabled = true;

            // The Krit tab follows the Load_Krits result alone.
            if (!((DlgGenArt)Owner).Prop_Krit.Load_Krits(genartInfo.LID, genartInfo.GenArtNr))
                ((DlgGenArt)Owner).TCP_Krit.Enabled = false;
            else
                ((DlgGenArt)Owner).TCP_Krit.Enabled = true;
            }
            finally
            {
            // Runs even if filling throws, so events are not left suppressed and layout and cursor
            // are restored.
            Working = false;
            ((DlgGenArt)Owner).ResumeLayout();
            MyCursor.SetDefaultCursor();
            }
            // False is returned only above, when pending edits stayed unsaved.
            return true;
        }

        public void New_GenArt()
        {
            CheckSave(true);
            ClearControls();
            // Pool LID for a record not yet created.
            LID = MainApp.LID_POOL;
            ReadOnly = false;
            GenArtRow = null;
            ResetControlStatus();
            // Fires ValueChanged, which enables save; the line below disables it again so a blank
            // new form does not count as changed.
            CB_Uni.Checked = true;
            CB_DelTrans.Visible = false;
            // Set after ResetControlStatus, which clears it.
            New_Clicked = true;
            But_Save.Enabled = false;
            Txt_Bez.Focus();
        }

        private void But_Save_Click(object sender, System.EventArgs e)
        {
            // Trimmed before CheckParams so length checks ignore surrounding spaces.
            Txt_Bez.Text = Txt_Bez.Text.Trim();
            Txt_NormBez.Text = Txt_NormBez.Text.Trim();
            if (!CheckParams()) return;
            MyCursor.SetWaitCursor();
            GenArt Genart = new GenArt();
            Genart.LID = LID;
            Genart.Ass_LID = Globals.User.LID;
            // An empty number field, as on a new record, is sent as -1.
            Genart.GenArtNr = Txt_GenArtNr.Text.Length > 0 ? Convert.ToDecimal(Txt_GenArtNr.Text) : -1;
            Genart.Bez = Txt_Bez.Text;
            Genart.NormBez = Txt_NormBez.Text;
            Genart.PKW = CB_PKW.Checked;
            Genart.NKW = CB_NKW.Checked;
            Genart.Motor = CB_Motor.Checked;
            Genart.Motorrad = CB_Motorrad.Checked;
            Genart.Uni = CB_Uni.Checked;
            Genart.FzgUnAb = CB_FzgUnAb.Checked;
            Genart.Achse = CB_Achse.Checked;

            // Create returns the new number, which the reload at the end uses.
            if (New_Clicked)
                Txt_GenArtNr.Value = Globals.Services.GenArt.Create_GenArt(Genart, Globals.User.Sprache_Data);
            else
                Globals.Services.GenArt.Save_GenArt(Genart, Globals.User.Sprache_Data, CB_DelTrans.Checked);

            But_Save.Enabled = false;
            New_Clicked = false;

            if (GenArtRow != null)
            {
                GenArtRow.Cells["bez"].Value = Genart.Bez;
                GenArtRow.Cells["pkw"].Value = Genart.PKW;
                GenArtRow.Cells["nkw"].Value = Genart.NKW;
                GenArtRow.Cells["mot"].Value = Genart.Motor;
                GenArtRow.Cells["uni"].Value = Genart.Uni;
                GenArtRow.Cells["achse"].Value = Genart.Achse;
                GenArtRow.Cells["motorrad"].Value = Genart.Motorrad;
                // Re-fits the bez column width to the visible rows after the text change.
                GenArtRow.Band.Columns["bez"].Width =
                    GenArtRow.Band.Columns["bez"].CalculateAutoResizeWidth(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
            }
            // Save is already disabled, so this reload's CheckSave shows no prompt.
            Load_GenArt(LID, Convert.ToDecimal(Txt_GenArtNr.Value));
            MyCursor.SetDefaultCursor();
        }

        private bool CheckParams()
        {
            // Both Bez and NormBez need at least MainApp.Min_Chars characters; the first field
            // that fails gets focus.
            if (Txt_Bez.Text.Length < MainApp.Min_Chars)
            {
                MessageBox.Show(this, Globals.MSG.Get(Globals.MSG_ERR.ENTER_MIN_CHARS_CREATE), Globals.MSG.Get(Globals.MSG_DLG.ERROR), MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                Txt_Bez.Focus();
                return false;
            }
            if (Txt_NormBez.Text.Length < MainApp.Min_Chars)
            {
                MessageBox.Show(this, Globals.MSG.Get(Globals.MSG_ERR.ENTER_MIN_CHARS_CREATE), Globals.MSG.Get(Globals.MSG_DLG.ERROR), MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                Txt_NormBez.Focus();
                return false;
            }
            return true;
        }

        #endregion
    } //end of class Prop_GenArt
} //end of namespace Lanvolia.Client.Custom
