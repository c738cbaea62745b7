/*
 * Shows trade references in a grid with an extra unbound column holding each trader's description,
 * looked up by the row's trader ID in the catalog trade data. Layout setup adds that column before
 * running the base layout. In dev mode it shows the OnlineID and TraderID columns first, then the
 * two description columns. Row initialization fills the added cell from the catalogData field,
 * which OnCreateControl sets only when a DataModule exists.
 */
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.DataModule.Functions.CatalogData;
using LANVOLIA.V2.Datatypes.CatalogData;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace LANVOLIA.Client.V2.UserControls.Katalog.TradeReference
{
    public class TradeReferencesGrid : MyGrid
    {
        /// <summary>
        /// Set in OnCreateControl and read for every row in OnInitializeRow, so rows must not be
        /// initialized before the control has been created with a DataModule.
        /// </summary>
        CatalogDataController catalogData;

        protected override void OnCreateControl()
        {
            // Without a DataModule, both the base creation and the catalog lookup are skipped, and
            // catalogData stays null.
            if (DataModule == null)
                return;

            base.OnCreateControl();
            catalogData = DataModule.Functions.CatalogData;
            DevModeColumn = "id";
        }

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            // Each shown column takes the current position and then increments it. In dev mode
            // that gives OnlineID 1, TraderID 2, trader description 3 and Description 4; otherwise
            // the trader description is 1 and Description is 2.
            int pos = 1;

            // create static columns
            var colTradeDescription = e.Layout.Bands[0].Columns.Add("traderDescription", LanguageManager.GetText(646));

            base.OnInitializeLayout(e);

            // dev mode columns
            if (DataModule.DevMode)
            {
                e.Layout.Bands[0].Columns["ID"].Header.Caption = LanguageManager.GetText(755);

                var clOnlineID = e.Layout.Bands[0].Columns["OnlineID"];
                clOnlineID.Hidden = false;
                clOnlineID.Header.VisiblePosition = pos++;
                clOnlineID.Header.Caption = LanguageManager.GetText(1045);
                clOnlineID.PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
                DataModule.Functions.StyleManager.ApplyStyleDevModeColumn(clOnlineID);

                var clTraderID = e.Layout.Bands[0].Columns["TraderID"];
                clTraderID.Hidden = false;
                clTraderID.Header.VisiblePosition = pos++;
                clTraderID.Header.Caption = LanguageManager.GetText(1088);
                clTraderID.PerformAutoResize(PerformAutoSizeType.None, false);
                DataModule.Functions.StyleManager.ApplyStyleDevModeColumn(clTraderID);
            }

            // other columns
            colTradeDescription.AllowRowFiltering = DefaultableBoolean.True;
            colTradeDescription.Hidden = false;
            colTradeDescription.Header.VisiblePosition = pos++;
            colTradeDescription.Header.Caption = LanguageManager.GetText(646);
            // The trader description and Description columns both show an ascending sort indicator
            // and auto-size to their visible rows.
            colTradeDescription.SortIndicator = SortIndicator.Ascending;
            colTradeDescription.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);

            var clDescription = e.Layout.Bands[0].Columns["Description"];
            clDescription.Hidden = false;
            clDescription.Header.VisiblePosition = pos++;
            clDescription.Header.Caption = LanguageManager.GetText(574);
            clDescription.SortIndicator = SortIndicator.Ascending;
            clDescription.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
        }

        protected override void OnInitializeRow(InitializeRowEventArgs e)
        {
            // The trader description cell is filled only when the row holds a TradeReference whose
            // TraderID is a key in TraderInformations; otherwise the cell is left unchanged.
            base.OnInitializeRow(e);

            // retrieve trade reference
            if (!(e.Row.ListObject is LANVOLIA.V2.Datatypes.CatalogData.TradeReference tradeRef))
                return;

            // retrieve trader information in the current configured language
            if (catalogData.TradeData.TraderInformations.TryGetValue(tradeRef.TraderID, out TraderInformation traderInformation))
                e.Row.Cells["traderDescription"].Value = traderInformation.Description;
        }
    }
}
