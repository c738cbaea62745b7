/*
 * Displays trader lookup results as a grid with four visible columns: catalog, trader, module main
 * and external system. OnInitializeLayout adds two unbound description columns, hides CatalogID
 * and numbers the visible positions in order. OnInitializeRow then fills each row's description
 * cells by looking up its CatalogID and ModuleMainID in dictionaries held by DataModule.
 */
using Infragistics.Win.UltraWinGrid;

namespace LANVOLIA.Client.V2.UserControls.Admin
{
    using System;
    using System.Windows.Forms;
    using LANVOLIA.BunsinessLogicLayer;
    using LANVOLIA.Client.V2.MyControls;
    using LANVOLIA.KndVerw.V3.Datatypes.MasterData;

    public class TraderLookupResultsGrid : MyGrid
    {
        #region Protected Methods

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            this.DisplayLayout.Bands[0].ColHeadersVisible = true;
        }

        protected override void OnInitializeLayout(Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Both description columns are unbound and get their values only in OnInitializeRow,
            // so a row whose ID has no dictionary entry shows an empty cell.
            Infragistics.Win.UltraWinGrid.UltraGridColumn c_catalog = e.Layout.Bands[0].Columns.Add("CatalogDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn c_modulemain = e.Layout.Bands[0].Columns.Add("ModuleMainDescription");

            base.OnInitializeLayout(e);
            // The counter hands out visible positions left to right: catalog 0, trader 1, module
            // main 2, external system 3.
            Int32 i = 0;

            // CatalogID is hidden, but OnInitializeRow still reads it to look up the description.
            e.Layout.Bands[0].Columns["CatalogID"].Hidden = true;

            c_catalog.Hidden = false;
            c_catalog.Header.Caption = LanguageManager.GetText((int)ETextIDs.Katalog);
            c_catalog.Header.VisiblePosition = i++;
            c_catalog.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);

            Infragistics.Win.UltraWinGrid.UltraGridColumn c_trader = e.Layout.Bands[0].Columns["TraderDescription"];
			c_trader.Hidden = false;
            c_trader.Header.Caption = LanguageManager.GetText((int)ETextIDs.Trader);
            c_trader.Header.VisiblePosition = i++;
            c_trader.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);

            c_modulemain.Hidden = false;
            c_modulemain.Header.Caption = LanguageManager.GetText(567);
            c_modulemain.Header.VisiblePosition = i++;
            c_modulemain.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);

            Infragistics.Win.UltraWinGrid.UltraGridColumn c_systemExternal = e.Layout.Bands[0].Columns["ExternalSystemDescription"];
            c_systemExternal.Hidden = false;
            c_systemExternal.Header.Caption = LanguageManager.GetText((int)ETextIDs.ExternesSystem);
            c_systemExternal.Header.VisiblePosition = i++;
            c_systemExternal.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
        }

        protected override void OnInitializeRow(Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            base.OnInitializeRow(e);

            // Unboxing requires the cell to hold a boxed Int16; a null, or a value of another type
            // such as Int32, makes the cast throw.
            Int16 i16_catalogID = (Int16)e.Row.Cells["CatalogID"].Value;
            if (this.DataModule.Functions.Katalog.KIDs.ContainsKey(i16_catalogID))
                e.Row.Cells["CatalogDescription"].Value = this.DataModule.Functions.Katalog.KIDs[i16_catalogID].Bez;

            // ModuleMainID gets no layout setup here, but it must exist in the bound data and
            // likewise hold an Int16.
            Int16 i16_moduleMainId = (Int16)e.Row.Cells["ModuleMainID"].Value;
            if (this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains.ContainsKey(i16_moduleMainId))
                e.Row.Cells["ModuleMainDescription"].Value = this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains[i16_moduleMainId].Bez;
        }
        #endregion
    }
}
