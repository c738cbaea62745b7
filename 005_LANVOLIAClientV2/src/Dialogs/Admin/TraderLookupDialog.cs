/*
 * Searches traders by a short numeric catalog number and passes the chosen result to subscribers
 * of SelectTraderEvent. Pressing Enter in the text box and clicking the search button both run
 * SearchCatalogNumber, which binds the results to the grid or shows the error. Right-clicking a
 * result row selects that row before the context menu opens. Each menu item then raises the event
 * for the first selected row with its own mode, customer or trader.
 */
using LANVOLIA.Client.V2.MyControls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LANVOLIA.Client.V2.Dialogs.Admin
{
    public partial class TraderLookupDialog : MyForm
    {
        #region Delegate
        /// <summary>
        /// mode tells the listener which management view to open, and traderID is the TraderID of
        /// the selected search result.
        /// </summary>
        public delegate void SelectTraderByCatalogIDHandler(LANVOLIA.V2.Datatypes.Enums.EOpenTraderByCatalogNumberMode mode, int traderID);
        #endregion

        #region Events
        public event SelectTraderByCatalogIDHandler SelectTraderEvent;
        #endregion

        #region Constructor
        public TraderLookupDialog() => InitializeComponent();
        #endregion

        #region Event-Methods
        private void CatalogNumberTextBox_EnterPressed(object sender, System.EventArgs e) => SearchCatalogNumber();
        private void OpenContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // The screen mouse position is converted to grid client coordinates so the grid's UI
            // element tree can find the element under the pointer.
            var hittest = CatalogNumberSearchResultsGrid.DisplayLayout.UIElement.ElementFromPoint(CatalogNumberSearchResultsGrid.PointToClient(Control.MousePosition));
            if (hittest is null)
                return;
            var row = (Infragistics.Win.UltraWinGrid.UltraGridRow)hittest.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
            // Selecting the clicked row is what lets SelectTrader read it as Selected.Rows[0].
            // When the pointer is not over a row bound to a TraderSearchResult, the menu does not
            // open.
            if ((row != null) && row.ListObject is LANVOLIA.KndVerw.V3.Datatypes.Trader.TraderSearchResult)
                row.Selected = true;
            else
                e.Cancel = true;
        }

        private void SearchButton_Click(object sender, EventArgs e) => SearchCatalogNumber();

        /// <summary>
        /// Perform the search
        /// </summary>
        private void SearchCatalogNumber()
        {
            int id;

            // ToInt16 throws on empty or non-numeric text, and so does the search call on failure.
            // The catch shows the message, and the grid keeps its previous data source.
            try
            {
                //try to convert textbox text to an ID
                id = System.Convert.ToInt16(CatalogNumberTextBox.Text);

                //pass the valid int to the datamodule for search
                CatalogNumberSearchResultsGrid.DataSource = this.DataModule.Functions.Kundenverwaltung.Trader.GetTraderSearchResults((Int16)id);
            }
            catch (Exception ex)
            {
                // Text 596 from the language manager is the message box caption.
                System.Windows.Forms.MessageBox.Show(this, ex.Message, this.DataModule.LanguageManager.GetText(596), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void SelectInCustomerManagementToolStripMenuItem_Click(object sender, EventArgs e) => SelectTrader(LANVOLIA.V2.Datatypes.Enums.EOpenTraderByCatalogNumberMode.Customer);

        private void SelectInTraderManagementToolStripMenuItem_Click(object sender, EventArgs e) => SelectTrader(LANVOLIA.V2.Datatypes.Enums.EOpenTraderByCatalogNumberMode.Trader);

        private void SelectTrader(LANVOLIA.V2.Datatypes.Enums.EOpenTraderByCatalogNumberMode mode)
        {
            try
            {
                MyCursor.SetWaitCursor();
                // With no subscriber, nothing happens beyond the cursor change.
                if(this.SelectTraderEvent is not null)
                {
                    // If no row is selected, indexing Rows[0] throws, and the catch below shows
                    // that message.
                    var result = CatalogNumberSearchResultsGrid.Selected.Rows[0].ListObject as LANVOLIA.KndVerw.V3.Datatypes.Trader.TraderSearchResult;

                    //notify the listener about the selected trader
                    SelectTraderEvent(mode, result.TraderID);
                }
            }
            catch (Exception ex)
            {
                // The cursor is reset before the modal message box so it is not shown over a wait
                // cursor. The finally block resets it again on every path.
                MyCursor.SetDefaultCursor();
                System.Windows.Forms.MessageBox.Show(this, ex.Message, this.LanguageManager.GetText(596), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                MyCursor.SetDefaultCursor();
            }
        }

        #endregion

        #region Finalization
        /// <summary>
        /// handles form dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components is not null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion 
    }
}
