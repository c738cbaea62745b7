using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace LANVOLIA.KndVerw.V3.Datatypes.Trader
{
    /// <summary>
    /// A right (sub-module) of a trader: how it is preset for new users, how often it may be
    /// called, and whether the systems exclude it.
    /// </summary>
    [Serializable]
    public class TraderModuleSub : TraderModuleBase
    {
        [NonSerialized]
        private Dictionary<short, TraderModuleAddOn> addOns;

        public EDefaultType DefaultType { get; set; }
        public short? MaxFunctionCall { get; set; }
        public bool SystemExclude { get; set; }
        public string PriceIntern { get; set; }
        public List<TraderModuleAddOnSetting> AddOnSettings { get; set; }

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
