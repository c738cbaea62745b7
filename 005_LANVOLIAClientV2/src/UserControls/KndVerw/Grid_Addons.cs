/*
 * Extends a simple-select grid with per-key default settings for add-ons, which lock checkboxes
 * and pre-fill selections. Setting DefaultSettings rebuilds a dictionary indexed by Key. Row
 * initialization makes the "selected" or "selected2" cell read-only for keys whose setting is
 * Locked, and an Insert notification fills both selection lists from the same dictionary.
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
    class Grid_Addons : Grid_SimpleSelect, IStatusNotification
    {
        /// <summary>
        /// Standardeinstellungen
        /// </summary>
        public List<TraderModuleAddOnSettingKey> DefaultSettings
        {
            set
            {
                // A fresh dictionary is built on every assignment, so assigning null clears all
                // defaults, and when two entries share a Key the later one wins.
                this._DefaultSettings = new Dictionary<int, TraderModuleAddOnSettingKey>();
                if (value != null)
                {
                    foreach (TraderModuleAddOnSettingKey hDefault in value)
                    {
                        this._DefaultSettings[hDefault.Key] = hDefault;
                    }
                }
            }
        }
        /// <summary>
        /// Standardeinstellungen
        /// </summary>
        private Dictionary<int, TraderModuleAddOnSettingKey> _DefaultSettings;
        /// <summary>
        /// OnInitializeLayout
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            base.OnInitializeLayout(e);

            this.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
        }
        /// <summary>
        /// OnInitializeRow
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInitializeRow(InitializeRowEventArgs e)
        {
            base.OnInitializeRow(e);

            // Each row initialization walks every row currently in the grid, not only e.Row, and
            // casts each ListObject to SimpleSelectValue, so every bound row must be of that type.
            foreach (UltraGridRow hRow in this.Rows)
            {
                SimpleSelectValue hValue = (SimpleSelectValue)hRow.ListObject;
                if (this._DefaultSettings != null && this._DefaultSettings.ContainsKey(hValue.Value))
                {
                    // SelectedType locks the first checkbox column and DefaultType the second,
                    // each independently of the other.
                    if (this._DefaultSettings[hValue.Value].SelectedType == EDefaultType.Locked)
                    {
                        hRow.Cells["selected"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                    }
                    if (this._DefaultSettings[hValue.Value].DefaultType == EDefaultType.Locked)
                    {
                        hRow.Cells["selected2"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                    }
                }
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
                if (this._DefaultSettings != null)
                {
                    List<int> hSelectedValues = new List<int>();
                    List<int> hSelectedValues2 = new List<int>();

                    foreach (TraderModuleAddOnSettingKey hTmmU in this._DefaultSettings.Values)
                    {
                        // Any key whose SelectedType is not the value -1 goes into the first list,
                        // and DefaultType is tested the same way for the second list.
                        if ((int)hTmmU.SelectedType != -1)
                        {
                            hSelectedValues.Add(hTmmU.Key);
                        }

                        if ((int)hTmmU.DefaultType != -1)
                        {
                            hSelectedValues2.Add(hTmmU.Key);
                        }
                    }

                    // Both lists are assigned while Working is still true.
                    this.SelectedValues = hSelectedValues;
                    this.Selected2Values = hSelectedValues2;
                }
            }
            this.Working = false;
        }
    }
}
