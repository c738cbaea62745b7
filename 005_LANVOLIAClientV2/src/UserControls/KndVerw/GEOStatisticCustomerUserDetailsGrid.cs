/*
 * Lists customer user location entries in a grid and opens the customer management dialog for an
 * entry on double-click. OnInitializeLayout shows six columns in a fixed order, with captions from
 * the language manager, ascending sort markers and a date format for CDate. The double-click
 * handler copies the row's entry into a search result and opens its detail tab in a new dialog
 * under MdiParent; entries without a customer number produce only an information message.
 */
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2.Dialogs.KndVerw;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.GEOStatistic;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    /// <summary>
    /// Grid fuer Liste der GEO Werte
    /// </summary>
    public class GEOStatisticCustomerUserDetailsGrid : MyGrid
    {
        /// <summary>
        /// Liste der GEOStatisticKunden
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<CustomerUserLocationEntry> CustomerUserLocationEntries { get; set; }
        /// <summary>
        /// Form
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Form MdiParent { get; set; }
        /// <summary>
        /// OnCreateControl
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Column headers of the first band are switched on after the base setup has run.
            this.DisplayLayout.Bands[0].ColHeadersVisible = true;
        }
        /// <summary>
        /// Event beim Doppelklick auf ein Grid Element
        /// </summary>
        /// <param name="e">Event</param>
        protected override void OnDoubleClickRow(DoubleClickRowEventArgs e)
        {
            // The base handler runs first; the rest acts only on a row bound to a
            // CustomerUserLocationEntry and ignores anything else.
            base.OnDoubleClickRow(e);

            if (e.Row != null && e.Row.ListObject != null)
            {
                CustomerUserLocationEntry hKunde = e.Row.ListObject as CustomerUserLocationEntry;
                if (hKunde != null)
                {
                    // IKndNr is nullable. Only entries that have it can be opened, and the others
                    // get an information box built from texts 1067 and 597.
                    if (hKunde.IKndNr != null)
                    {
                        DlgKndVerw hKndVerw = new DlgKndVerw();

                        // MdiParent is supplied by whoever hosts the grid; if it was never set,
                        // the dialog is given null.
                        hKndVerw.MdiParent = this.MdiParent;
                        hKndVerw.SelectedTraderID = hKunde.Trader;

                        // The search result carries the customer number, LfdNr and trader copied
                        // from the entry.
                        CustomerSearchResult hCustomerSearchResult = new CustomerSearchResult();

                        hCustomerSearchResult.IKndNr = hKunde.IKndNr.Value;
                        hCustomerSearchResult.LfdNr = hKunde.LfdNr;
                        hCustomerSearchResult.Trader = hKunde.Trader;

                        // The dialog is shown before the detail tab is opened, and the trader
                        // object for the tab is looked up by the entry's Trader value.
                        hKndVerw.Show();
                        hKndVerw.OpenDetailTab(hCustomerSearchResult, this.DataModule.Functions.Kundenverwaltung.Trader.Traders[hKunde.Trader]);
                    }
                    else
                    {
                        MessageBox.Show(this, this.DataModule.LanguageManager.GetText(1067), this.DataModule.LanguageManager.GetText(597), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
        /// <summary>
        /// InitializeLayout
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            // visiblePosition is incremented after each column, so the columns appear in the order
            // written here, at positions 0 to 5.
            int visiblePosition = 0;
            base.OnInitializeLayout(e);

            UltraGridColumn hColumn = null;

            // Katalog
            hColumn = e.Layout.Bands[0].Columns["CatalogDescription"];
            // Each column is looked up by property name, so the bound type must expose all six
            // names; each is then shown, captioned from the language manager, placed at the next
            // position and marked sorted ascending.
            hColumn.Hidden = false;
            hColumn.Header.Caption = this.LanguageManager.GetText(576);
            hColumn.Header.VisiblePosition = visiblePosition++;
            hColumn.SortIndicator = SortIndicator.Ascending;
            // PerformAutoSizeType.None with the header flag sizes the column from its header only.
            hColumn.PerformAutoResize(PerformAutoSizeType.None, true);

            // Trader
            hColumn = e.Layout.Bands[0].Columns["TraderDescription"];
            hColumn.Hidden = false;
            hColumn.Header.Caption = this.LanguageManager.GetText(646);
            hColumn.Header.VisiblePosition = visiblePosition++;
            hColumn.SortIndicator = SortIndicator.Ascending;
            // The Trader column alone uses VisibleRows, so its width also follows the contents of
            // the visible cells.
            hColumn.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);

            // Systemmodule
            hColumn = e.Layout.Bands[0].Columns["moduleMainDescription"];
            hColumn.Hidden = false;
            hColumn.Header.Caption = this.LanguageManager.GetText(567);
            hColumn.Header.VisiblePosition = visiblePosition++;
            hColumn.SortIndicator = SortIndicator.Ascending;
            hColumn.PerformAutoResize(PerformAutoSizeType.None, true);

            // Kundennummer
            hColumn = e.Layout.Bands[0].Columns["CustomerNo"];
            hColumn.Hidden = false;
            hColumn.Header.Caption = this.LanguageManager.GetText(639);
            hColumn.Header.VisiblePosition = visiblePosition++;
            hColumn.SortIndicator = SortIndicator.Ascending;
            hColumn.PerformAutoResize(PerformAutoSizeType.None, true);

            // Benutzername
            hColumn = e.Layout.Bands[0].Columns["Username"];
            hColumn.Hidden = false;
            hColumn.Header.Caption = this.LanguageManager.GetText(780);
            hColumn.Header.VisiblePosition = visiblePosition++;
            hColumn.SortIndicator = SortIndicator.Ascending;
            hColumn.PerformAutoResize(PerformAutoSizeType.None, true);

            // Datum
            hColumn = e.Layout.Bands[0].Columns["CDate"];
            hColumn.Hidden = false;
            // FormattedText with this format shows two-digit day and month, a four-digit year and
            // 24-hour hours and minutes.
            hColumn.CellDisplayStyle = CellDisplayStyle.FormattedText;
            hColumn.Format = "dd.MM.yyyy HH:mm";
            hColumn.Header.Caption = this.LanguageManager.GetText(1010);
            hColumn.Header.VisiblePosition = visiblePosition++;
            hColumn.SortIndicator = SortIndicator.Ascending;
            hColumn.PerformAutoResize(PerformAutoSizeType.None, true);
        }
    }
}
