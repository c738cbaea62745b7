/*
 * Tab control for a trader's administration view that shows one tab per add-on and moves add-on
 * data and settings between the trader and the per-tab detail controls. Initialize must run first.
 * It builds a tab for each master-data add-on whose ID is in the allowed list, keyed by add-on ID,
 * and keeps the detail control in the tab's Tag. Setting TraderModuleAddOns then shows only the
 * tabs the trader uses and passes their key definitions down, and settings are read only for those
 * tabs. Changes in any detail control are forwarded through ValueChanged.
 */
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.DataModule;
using LANVOLIA.KndVerw.V3.Datatypes;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace LANVOLIA.Client.V2.UserControls.Admin
{
    public class CtlAdminTrader_TraderAddOns : MyTabControl
    {
        /// <summary>
        /// Stays null until SetAddOns runs while tabs exist; the public getter reports an empty
        /// dictionary as null.
        /// </summary>
        private Dictionary<short, TraderModuleAddOn> traderModuleAddOns;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private Dictionary<short, UltraTab> AddOnTabs { get; set; }

        /// <summary>
        /// Dictionary "AddOns und ihre Werte für den aktuellen Händler"
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<short, TraderModuleAddOn> TraderModuleAddOns
        {
            get
            {
                // An empty and a missing dictionary both come back as null, so callers need only a
                // null check.
                if (this.traderModuleAddOns == null || traderModuleAddOns.Count <= 0)
                {
                    return null;
                }
                return this.traderModuleAddOns;
            }
            set
            {
                // SetAddOns drops the value entirely while no tabs exist, so this setter does
                // nothing before Initialize.
                this.SetAddOns(value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<TraderModuleAddOnSetting> TraderModuleAddOnSettings
        {
            get
            {
                return this.GetAddOnSettings();
            }
            set
            {
                this.SetAddOnSettings(value);
            }
        }

        public void Initialize(List<short> availableAddOns)
        {
            var addOns = this.DataModule.Functions.Kundenverwaltung.MasterData.AddOns.Values.ToList();
            // AddOnComparer fixes the tab order, because the tabs are added in the sorted order.
            addOns.Sort(new AddOnComparer());
            this.AddOnTabs = new Dictionary<short, UltraTab>();
            // Layout and initialization are suspended so all tabs are added as one batch and laid
            // out once at EndInit and ResumeLayout.
            this.SuspendLayout();
            this.BeginInit();
            foreach (var addOn in addOns)
            {
                if (availableAddOns.Contains(addOn.ID))
                {
                    var detailControl = new CtlAdminTrader_TraderDetailSystemAddOn();
                    var tabPageControl = new MyTabPageControl();
                    var ultraTab = new UltraTab();

                    detailControl.AddOn = addOn;
                    detailControl.Dock = System.Windows.Forms.DockStyle.Fill;
                    detailControl.LanguageManager = this._lManager;
                    detailControl.ValueChanged += new EventHandler(this.Data_ValueChanged);
                    tabPageControl.TextID = -1;
                    tabPageControl.Controls.Add(detailControl);
                    ultraTab.TabPage = tabPageControl;
                    // The detail control is kept in Tag. SetAddOns, SetAddOnSettings,
                    // GetAddOnSettings and CheckForSave cast Tag back to reach it.
                    ultraTab.Tag = detailControl;
                    ultraTab.Text = addOn.Bez;

                    this.Controls.Add(tabPageControl);
                    this.Tabs.Add(ultraTab);
                    // The indexer overwrites an entry with the same ID instead of throwing.
                    this.AddOnTabs[addOn.ID] = ultraTab;
                }
            }
            this.EndInit();
            this.ResumeLayout();
        }

        protected override void OnCreateControl()
        {
            // With no data module, neither the base OnCreateControl nor the multi-row layout is
            // applied.
            if (this.DataModule == null)
            {
                return;
            }
            base.OnCreateControl();
            this.TabLayoutStyle = TabLayoutStyle.MultiRowSizeToFit;
        }

        private void SetAddOns(Dictionary<short, TraderModuleAddOn> traderAddOns)
        {
            // "Tabs die nicht existieren ignorieren"
            // Dictionary: "Alle AddOns". Erstellt wird nur die Tab die auch vom Händler verwendet werden.
            if (this.AddOnTabs != null && this.AddOnTabs.Count > 0)
            {
                // A null argument becomes an empty dictionary, which hides every tab; the getter
                // then reports null.
                if (traderAddOns != null)
                {
                    this.traderModuleAddOns = traderAddOns;
                }
                else
                {
                    this.traderModuleAddOns = new Dictionary<short, TraderModuleAddOn>();
                }
                foreach (var item in this.AddOnTabs)
                {
                    if (this.traderModuleAddOns.ContainsKey(item.Key))
                    {
                        // Tabs the trader uses are shown and get that add-on's key definitions.
                        // All other tabs are hidden but kept, so a later assignment can show them
                        // again.
                        item.Value.Visible = true;
                        ((CtlAdminTrader_TraderDetailSystemAddOn)item.Value.Tag).KeyDefinitions = this.traderModuleAddOns[item.Key].KeyDefinitions;
                    }
                    else
                    {
                        item.Value.Visible = false;
                    }
                }
            }
        }

        protected void SetAddOnSettings(List<TraderModuleAddOnSetting> traderModuleAddOnSettings)
        {
            // Settings are applied only after SetAddOns has stored a non-empty add-on set;
            // otherwise the list is ignored.
            if (this.traderModuleAddOns == null || this.traderModuleAddOns.Count < 1)
            {
                return;
            }

            //umwandeln in dictionary
            var dict = new Dictionary<short, TraderModuleAddOnSetting>();
            if (traderModuleAddOnSettings != null)
            {
                foreach (var master in traderModuleAddOnSettings)
                {
                    // Add throws ArgumentException if two settings share the same AddOn ID.
                    dict.Add(master.AddOn, master);
                }
            }

            // Every tab, hidden ones included, gets a setting. A tab with no matching entry gets
            // null, which clears any earlier setting.
            foreach (var item in this.AddOnTabs)
            {
                ((CtlAdminTrader_TraderDetailSystemAddOn)item.Value.Tag).Setting = dict.ContainsKey(item.Key) ? dict[item.Key] : null;
            }
        }

        protected List<TraderModuleAddOnSetting> GetAddOnSettings()
        {
            var result = new List<TraderModuleAddOnSetting>();
            if (this.traderModuleAddOns != null && this.traderModuleAddOns.Count > 0)
            {
                foreach (var item in this.AddOnTabs)
                {
                    // Only tabs of add-ons the trader uses are read, and null settings are
                    // skipped. An empty result is returned as null, matching the
                    // TraderModuleAddOns getter.
                    if (this.traderModuleAddOns.ContainsKey(item.Key))
                    {
                        var setting = ((CtlAdminTrader_TraderDetailSystemAddOn)item.Value.Tag).Setting;
                        if (setting != null)
                        {
                            result.Add(setting);
                        }
                    }
                }
            }

            if (result.Count > 0)
            {
                return result;
            }
            return null;

        }


        private void Data_ValueChanged(object sender, EventArgs e)
        {
            if (this.ValueChanged != null)
            {
                // The detail control stays the sender, so listeners can tell which add-on changed.
                this.ValueChanged(sender, e);
            }
        }

        public event EventHandler ValueChanged;

        /// <summary>
        /// CheckFor Save. Gibt undefinierter SubKey zurück
        /// </summary>
        /// <returns></returns>
        public object CheckForSave()
        {
            //result===Falls nicht komplett definierter SubKey gefunden wird, wird dieser zurückgegeben
            if (this.AddOnTabs == null || AddOnTabs.Count < 0)
            {
                return null;
            }
            object result = null;
            foreach (var it in this.AddOnTabs.Values)
            {
                if (it.Visible)
                {
                    // The first visible tab whose detail control reports an incomplete entry is
                    // selected, and that entry is returned. Tabs are checked in dictionary order,
                    // and null means none was found.
                    if ((result = ((CtlAdminTrader_TraderDetailSystemAddOn)it.Tag).CheckForSave()) != null)
                    {
                        this.SelectedTab = it;
                        break;
                    }
                }
            }
            return result;
        }
    }
}
