/*
 * Binds the data languages from the cache to a two-grid assign control and exposes the assigned
 * side as a list of language numbers. OnCreateControl loads the rows once at runtime. The Value
 * setter decides, row by row, which grid shows each language by hiding it in the other. The getter
 * reads the visible assigned rows back.
 */
namespace LANVOLIA.Client.V2.UserControls.Katalog
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    using MILATIA;
    using MILATIA.Globalization;
    using MILATIA.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
    using LANVOLIA.Client.V2.MyControls;
    using LANVOLIA.Datatypes;
    using LANVOLIA.V2.Datatypes.Response;

    public partial class CtlKatalogManage_AssignLanguage : CtlAssign
    {
        public CtlKatalogManage_AssignLanguage()
        {
            this.InitializeComponent();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (this.DesignMode || this.DataModule == null)
            {
                return;
            }

            this.DisplayMember = "bez";
            this.ValueMember = "sprachnr";

            // Copies the dictionary's values into a new list, so the bound list does not grow or
            // shrink with the cache dictionary.
            this.DataSource = new List<Language>(
                this.DataModule.Functions.DataCache.CurrentTecDocDataLanguages.Values);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<short> Value
        {
            get
            {
                // Returns language numbers in assigned-grid row order, with hidden rows counting
                // as not assigned. Example: assigned rows for 1, 4 and 6 with 4 hidden give [1,
                // 6].
                var result = new List<short>();

                foreach (UltraGridRow row in this.Grid_Assigned.Rows)
                {
                    if (!row.Hidden)
                    {
                        result.Add(((Language)row.ListObject).SprachNr);
                    }
                }

                return result;
            }

            set
            {
                // A null list hides rows through HideAllData and returns before captions and
                // scroll positions are refreshed.
                if (value == null)
                {
                    this.HideAllData();
                    return;
                }

                // A language in the list is hidden on the unassigned side and shown on the
                // assigned side, and every other language gets the reverse. An empty list
                // therefore leaves nothing visible on the assigned side.
                foreach (UltraGridRow row in this.Grid_UAssigned.Rows)
                {
                    row.Hidden = value.Contains(((Language)row.ListObject).SprachNr);
                }

                foreach (UltraGridRow row in this.Grid_Assigned.Rows)
                {
                    row.Hidden = !value.Contains(((Language)row.ListObject).SprachNr);
                }

                this.Grid_UAssigned.SetCaption();
                this.Grid_Assigned.SetCaption();

                this.Grid_UAssigned.ScrollToBegin();
                this.Grid_Assigned.ScrollToBegin();
            }
        }

        protected override void Grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            base.Grid_InitializeLayout(sender, e);

            e.Layout.Bands[0].Columns["icon"].Hidden = false;
            e.Layout.Bands[0].Columns["icon"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["icon"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
        }
    }
}
