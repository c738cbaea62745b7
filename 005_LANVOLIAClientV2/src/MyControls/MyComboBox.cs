/*
 * Adapts ManagedUltraCombo so that rebinding and value setting stay consistent. DataSource rebinds
 * from scratch while keeping the header visibility and band depth. Value falls back to the first
 * visible row when the requested row is not shown, and layout initialization hides every column.
 * The constructor caps the band depth at one, control creation hides the column headers and
 * applies the data module's style, and boolean filter drop-downs get their True/False entries
 * relabelled from the language manager.
 */
namespace LANVOLIA.Client.V2.MyControls
{
    using MILATIA.Globalization;
    using MILATIA.Windows.Forms.InfragisticsControls;
    using Infragistics.Win.UltraWinGrid;

    public class MyComboBox : ManagedUltraCombo
    {
        public MyComboBox()
        {
            DataModule = MainAppTemp.Me.DataModule;

            // MaxBandDepth is this class's own setting; the DataSource setter copies it into the
            // layout on each rebind.
            MaxBandDepth = 1;
            AutoSize = false;
        }

        public new object DataSource
        {
            get
            {
                return base.DataSource;
            }

            set
            {
                // This holds the current header visibility, not a request to hide. It is written
                // back after rebinding, so a new source keeps the headers as they were.
                bool hideHeaders = DisplayLayout.Bands[0].ColHeadersVisible;

                if (DisplayLayout.MaxBandDepth != MaxBandDepth)
                {
                    DisplayLayout.MaxBandDepth = MaxBandDepth;
                }

                // Filters, the selection and the old source are cleared before the new source is
                // bound, so nothing from the previous list carries over.
                DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();

                SelectedRow = null;
                base.DataSource = null;
                base.DataSource = value;
                DisplayLayout.Bands[0].ColHeadersVisible = hideHeaders;

                // With zero or one visible row there is nothing to choose, so the combo is
                // disabled; two or more visible rows enable it.
                Enabled = Rows.VisibleRowCount > 1;
            }
        }

        public int MaxBandDepth
        {
            get;
            set;
        }

        public new object Value
        {
            get
            {
                return base.Value;
            }

            set
            {
                // With no rows the value is forced to null, whatever was passed. Otherwise, if the
                // requested value leaves no selected row, or a selected row that is filtered out
                // or hidden, the first visible row is selected instead.
                if (Rows.Count > 0)
                {
                    base.Value = value;

                    if ((SelectedRow == null || SelectedRow.IsFilteredOut || SelectedRow.Hidden) && Rows.VisibleRowCount > 0)
                    {
                        Rows.GetRowAtVisibleIndex(0).Selected = true;
                    }
                }
                else
                {
                    base.Value = null;
                }
            }
        }

        protected LANVOLIA.DataModule.DataModule DataModule
        {
            get;
            set;
        }

        /// <summary>
        /// This calls the base OnCreateControl directly and skips this class's override, so the
        /// headers are not hidden and no style is applied.
        /// </summary>
        public void MyCreateControl()
        {
            base.OnCreateControl();
        }

        protected override void Dispose(bool disposing)
        {
            if (LanguageManager != null)
            {
                LanguageManager.LanguageChanged -= LanguageChanged;
            }

            if (RightsManager != null)
            {
                RightsManager.RightsChanged -= RightsChanged;
            }

            base.Dispose(disposing);
        }

        protected override void OnBeforeRowFilterDropDown(BeforeRowFilterDropDownEventArgs e)
        {
            // Only boolean columns are changed. Their "False" and "True" entries get texts 778 and
            // 777 from the language manager, then the list is sorted ascending once and its sort
            // style is set back to None.
            if (e.Column.DataType == typeof(bool))
            {
                foreach (Infragistics.Win.ValueListItem x in e.ValueList.ValueListItems)
                {
                    switch (x.DisplayText)
                    {
                        case "False":
                            x.DisplayText = _lManager.GetText(778);
                            break;
                        case "True":
                            x.DisplayText = _lManager.GetText(777);
                            break;
                    }
                }

                e.ValueList.ValueListItems.ValueList.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
                e.ValueList.ValueListItems.ValueList.SortStyle = Infragistics.Win.ValueListSortStyle.None;
            }

            base.OnBeforeRowFilterDropDown(e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            DisplayLayout.Bands[0].ColHeadersVisible = false;

            if (this.DataModule != null)
            {
                this.DataModule.Functions.StyleManager.ApplyStyle(this);
            }
        }

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            // Every column in every band is hidden and taken out of the tab order before the base
            // handler runs, so only columns that later code makes visible are shown.
            foreach (UltraGridBand x in e.Layout.Bands)
            {
                foreach (UltraGridColumn c in x.Columns)
                {
                    c.Hidden = true;
                    c.TabStop = false;
                }
            }

            base.OnInitializeLayout(e);
        }
    }
}
