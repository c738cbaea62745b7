using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Datatypes.Trader
{
    /// <summary>
    /// A program (main module) of a trader with its add-ons and extern systems.
    /// </summary>
    [Serializable]
    public class TraderModuleMain : TraderModuleBase
    {
        [NonSerialized]
        private Dictionary<short, TraderModuleAddOn> addOns;

        public bool Activation { get; set; }
        public bool Active { get; set; }
        public bool PcCode { get; set; }
        public bool ShowVersion { get; set; }
        public short? CodeVersion { get; set; }
        public bool HasKeyMode { get; set; }
        public string PriceIntern { get; set; }
        public List<TraderModuleAddOnSetting> AddOnSettings { get; set; }
        public List<TraderModuleMainExternSystem> ExternSystems { get; set; }
        public List<TraderModuleMainExternSystemSetting> ExternSystemSettings { get; set; }

        [XmlIgnore]
        public Dictionary<short, TraderModuleAddOn> AddOns
        {
            get { return this.addOns; }
            set { this.addOns = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TraderModuleAddOn[] AddOnsArray
        {
            get { return TraderModuleAddOn.ToArray(this.addOns); }
            set { this.addOns = TraderModuleAddOn.ToDictionary(value); }
        }
    }
}
