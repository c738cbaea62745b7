/*
 * Extends a simple-select grid for external-system settings keyed by system number. The
 * constructor indexes the given settings by System. Row initialization checks and locks the box of
 * each Locked system, and an Insert notification selects the systems whose DefaultType in
 * DefaultSettings is Initial or Locked.
 */
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.Interfaces;
using System.Collections.Generic;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    /// <summary>
    /// Grid Spalten für selection
    /// </summary>
    class Grid_ExtSys : Grid_SimpleSelect, IStatusNotification
    {
        /// <summary>
        /// Standardeinstellungen
        /// </summary>
        public List<TraderModuleMainExternSystemSetting> DefaultSettings { get; set; }
        /// <summary>
        /// Liste ExtSys
        /// </summary>
        protected Dictionary<int, TraderModuleMainExternSystemSetting> TraderModuleExternSystemSettings { get; set; }
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="extSys"></param>
        public Grid_ExtSys(List<TraderModuleMainExternSystemSetting> extSys)
        {
            // Indexed by System, and when two settings share a System the later one wins; extSys
            // is enumerated directly, so it must not be null.
            this.TraderModuleExternSystemSettings = new Dictionary<int, TraderModuleMainExternSystemSetting>();
            foreach (TraderModuleMainExternSystemSetting traderModuleMainExternSystemSetting in extSys)
            {
                this.TraderModuleExternSystemSettings[traderModuleMainExternSystemSetting.System] = traderModuleMainExternSystemSetting;
            }
        }
        /// <summary>
        /// OnInitializeRow
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInitializeRow(InitializeRowEventArgs e)
        {
            base.OnInitializeRow(e);
            SimpleSelectValue hSimpleSelectValue = (SimpleSelectValue)e.Row.ListObject;

            // The row's value is looked up with the indexer, so every bound row needs a matching
            // System from the constructor list or KeyNotFoundException is thrown.
            if (this.TraderModuleExternSystemSettings[hSimpleSelectValue.Value].DefaultType == EDefaultType.Locked)
            {
                // Locked systems are checked and made read-only, while other rows keep their bound
                // value.
                e.Row.Cells["selected"].Value = true;
                e.Row.Cells["selected"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            }
        }
        /// <summary>
        /// Handler Notification
        /// </summary>
        /// <param name="notificationMode"></param>
        public void HandleStatusNotification(ENotificationMode notificationMode)
        {
            // Working stays true for the whole update; other notification modes only switch it on
            // and off again.
            this.Working = true;
            if (notificationMode == ENotificationMode.Insert)
            {
                // Beim Inserten des Kunden die Standardeinstellung (Default = true) übernehmen:
                if (this.DefaultSettings != null)
                {
                    List<int> hSelectedValues = new List<int>();

                    // This reads DefaultSettings, a list separate from the constructor's
                    // dictionary, and nothing is selected when it is null.
                    foreach (TraderModuleMainExternSystemSetting hUserModuleMainExternSystemSetting in this.DefaultSettings)
                    {
                        // Initial and Locked both count as selected, and any other DefaultType is
                        // left out.
                        if (hUserModuleMainExternSystemSetting.DefaultType == EDefaultType.Initial || hUserModuleMainExternSystemSetting.DefaultType == EDefaultType.Locked)
                        {
                            hSelectedValues.Add(hUserModuleMainExternSystemSetting.System);
                        }
                    }

                    this.SelectedValues = hSelectedValues;
                }
            }
            this.Working = false;
        }
    }
}
