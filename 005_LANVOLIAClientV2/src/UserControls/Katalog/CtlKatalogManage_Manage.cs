/*
 * Combines the tree, language and Einspeiser assign controls into one catalogue page and shows
 * only those whose web module the current user holds. OnCreateControl rearranges the table rows
 * for the visible boxes. LoadStoredLists then reads the stored assignments into fields, and
 * LoadValues pushes them into the controls. A ValueChanged from any child marks the page dirty and
 * enables saving. Save writes each shown list and, on success, rereads the stored lists so a later
 * undo returns to what was saved.
 */
namespace LANVOLIA.Client.V2.UserControls.Katalog
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using MILATIA;
    using MILATIA.Enums;
    using MILATIA.Globalization;
    using MILATIA.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
    using LANVOLIA.Client.V2.MyControls;
    using LANVOLIA.Datatypes;
    using LANVOLIA.V2.Datatypes.Response;

    using Action = MILATIA.Security.ERightsAction;
    using Enums = LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

    public partial class CtlKatalogManage_Manage : MyUserControl
    {
        /// <summary>
        /// Set once in OnCreateControl; each flag decides whether its box is shown, loaded and
        /// saved.
        /// </summary>
        private bool _HasTree;
        private bool _HasLanguage;
        private bool _HasEinspeiser;

        /// <summary>
        /// Last stored assignments read from the catalogue. Each stays null when its module is
        /// absent and is only read behind the same flag.
        /// </summary>
        private List<short> _Trees;
        private List<short> _Sprs;
        private List<Datatypes.AssignEinspeiser> _EinspsAssigned;
        private List<Datatypes.AssignEinspeiser> _EinspsExcluded;
        
        public CtlKatalogManage_Manage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// DataSaving is raised at the start of Save and DataSaved at its end, the latter whether
        /// or not saving succeeded.
        /// </summary>
        public event NormDelegate DataSaving;
        public event NormDelegate DataSaved;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (this.DesignMode || this.DataModule == null)
            {
                return;
            }

            // A module counts only when HasModule returns exactly 1.
            this._HasTree = this.DataModule.CurrentUser.HasModule(Enums.EModules.Web_Suchbaum) == 1;
            this._HasLanguage = this.DataModule.CurrentUser.HasModule(Enums.EModules.Web_Sprache) == 1;
            this._HasEinspeiser = this.DataModule.CurrentUser.HasModule(Enums.EModules.Web_Einspeiser) == 1;

            // The designer puts Trees at row 0, Languages at row 2 and Einspeiser at row 4, each
            // spanning two of the six percent rows above the fixed 28-pixel button row, and that
            // layout stays when all three modules are present. Two boxes are regrouped to three
            // rows each, rows 0-2 and 3-5, and a single box spans all six. Example: trees plus
            // Einspeiser moves Einspeiser to row 3 and gives both a span of 3.
            this.TLP_Main.SuspendLayout();

            // GB_Trees
            if (this._HasTree)
            {
                // GB_Trees + GB_Languages
                if (this._HasLanguage)
                {
                    // GB_Trees + GB_Languages without GB_Einspeiser
                    if (!this._HasEinspeiser)
                    {
                        this.TLP_Main.SetRow(this.GB_Languages, 3);
                        this.TLP_Main.SetRowSpan(this.GB_Trees, 3);
                        this.TLP_Main.SetRowSpan(this.GB_Languages, 3);
                    }
                }

                    // GB_Trees + GB_Einspeiser
                else if (this._HasEinspeiser)
                {
                    this.TLP_Main.SetRow(this.GB_Einspeiser, 3);
                    this.TLP_Main.SetRowSpan(this.GB_Trees, 3);
                    this.TLP_Main.SetRowSpan(this.GB_Einspeiser, 3);
                }

                // Trees
                else
                {
                    this.TLP_Main.SetRowSpan(this.GB_Trees, 6);
                }
            }

                // GB_Languages
            else if (this._HasLanguage)
            {
                // GB_Languages + GB_Einspeiser
                if (this._HasEinspeiser)
                {
                    this.TLP_Main.SetRow(this.GB_Languages, 0);
                    this.TLP_Main.SetRow(this.GB_Einspeiser, 3);
                    this.TLP_Main.SetRowSpan(this.GB_Languages, 3);
                    this.TLP_Main.SetRowSpan(this.GB_Einspeiser, 3);
                }

                // GB_Languages
                else
                {
                    this.TLP_Main.SetRow(this.GB_Languages, 0);
                    this.TLP_Main.SetRowSpan(this.GB_Languages, 6);
                }
            }

            // GB_Einspeiser
            else if (this._HasEinspeiser)
            {
                this.TLP_Main.SetRow(this.GB_Einspeiser, 0);
                this.TLP_Main.SetRowSpan(this.GB_Einspeiser, 6);
            }

            // Boxes become visible only after the row changes are applied. Without any module, all
            // three stay hidden.
            this.TLP_Main.ResumeLayout();

            // load data
            if (this._HasTree)
            {
                this.GB_Trees.Visible = true;
            }

            if (this._HasLanguage)
            {
                this.GB_Languages.Visible = true;
            }

            if (this._HasEinspeiser)
            {
                this.GB_Einspeiser.Visible = true;
            }

            // LoadStoredLists must run first, since LoadValues only copies the fields it fills
            // into the controls.
            this.LoadStoredLists();
            this.LoadValues();
        }

        /// <summary>
        /// Reads the catalogue's stored trees, languages and data suppliers, which LoadValues
        /// shows and an undo goes back to.
        /// </summary>
        private void LoadStoredLists()
        {
            if (this._HasTree)
            {
                this._Trees = this.DataModule.Functions.Katalog.GetTrees();
            }

            if (this._HasLanguage)
            {
                this._Sprs = this.DataModule.Functions.Katalog.GetSprs();
            }

            if (this._HasEinspeiser)
            {
                this._EinspsAssigned = this.DataModule.Functions.Katalog.GetEinspsAssigned();
                this._EinspsExcluded = this.DataModule.Functions.Katalog.GetEinspsExclude();
            }
        }

        private void LoadValues()
        {
            // values for allowed trees
            if (this._HasTree)
            {
                this.Assign_Tree.Value = this._Trees;
            }

            // values for allowed languages
            if (this._HasLanguage)
            {
                this.Assign_Language.Value = this._Sprs;
            }

            // values for assigned einspeiser
            if (this._HasEinspeiser)
            {
                this.Assign_Einspeiser.ValueAssigned = this._EinspsAssigned;
                this.Assign_Einspeiser.ValueExcluded = this._EinspsExcluded;
            }
        }

        protected override void UndoChanges()
        {
            // Puts the last stored lists back into the controls, which drops unsaved edits, then
            // clears the dirty state.
            this.LoadValues();

            this._MustSave = this.But_Save.Enabled = false;
        }

        public override bool EditMode
        {
            get
            {
                return base.EditMode;
            }

            // Edit mode is passed to all three assign controls, hidden ones included, and the save
            // button is visible only while editing.
            set
            {
                base.EditMode = value;

                this.Assign_Tree.EditMode = value;
                this.Assign_Language.EditMode = value;
                this.Assign_Einspeiser.EditMode = value;

                this.But_Save.Visible = value;
            }
        }

        private void Assign_ValueChanged(object sender, EventArgs e)
        {
            // Changes raised while Working is set do not mark the page dirty.
            if (this.Working)
            {
                return;
            }

            this._MustSave = this.But_Save.Enabled = true;
        }

        private void But_Save_Click(object sender, EventArgs e)
        {
            this.Save(false);
        }

        public override ESaveError Save(bool fromCheckSave)
        {
            // The result stays ESaveError.Save unless the condition below finds no failure. There
            // && binds tighter than ||, so each clause means a shown module whose set call
            // returned false. || stops at the first such clause: if SetTrees fails, languages and
            // Einspeiser are not sent, and absent modules are skipped without a call.
            var tmpResult = ESaveError.Save;
            
            MyCursor.SetWaitCursor();

            if (this.DataSaving != null)
            {
                this.DataSaving();
            }

            // save trees, languages and einspeiser
            if (this._HasTree &&
                !this.DataModule.Functions.Katalog.SetTrees(this.Assign_Tree.Value) ||

                this._HasLanguage &&
                !this.DataModule.Functions.Katalog.SetSprs(this.Assign_Language.Value) ||

                this._HasEinspeiser &&
                !this.DataModule.Functions.Katalog.SetEinsps(this.Assign_Einspeiser.ValueAssigned, this.Assign_Einspeiser.ValueExcluded))
            {
                // fehler beim speichern
                if (!fromCheckSave)
                {
                    // When called with fromCheckSave, no box is shown and only the returned
                    // ESaveError.Save reports the failure.
                    ManagedMessageBox.Show(this._lManager, this, 595, 596, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // save successful
            else
            {
                tmpResult = ESaveError.NONE;
                // Rereads the stored lists so that UndoChanges now restores the saved state, while
                // the controls keep their current values.
                this.LoadStoredLists();

                this._MustSave = this.But_Save.Enabled = false;
            }

            if (this.DataSaved != null)
            {
                this.DataSaved();
            }
            
            MyCursor.SetDefaultCursor();

            return tmpResult;
        }
    }
}
