/*
 * Models one program of a trader: the inherited module data plus activation flags, an internal
 * price, add-on presets and extern systems. Its add-ons sit in a dictionary that no serializer
 * writes directly. AddOnsArray carries them, converting through TraderModuleAddOn's helpers in
 * both directions. HasKeyMode scans the inherited KeyDefinitions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;

namespace LANVOLIA.KndVerw.V3.Datatypes.Trader
{
    /// <summary>
    /// A program (main module) of a trader with its add-ons and extern systems.
    /// </summary>
    [Serializable]
    public class TraderModuleMain : TraderModuleBase
    {
        /// <summary>
        /// Binary serialization skips this field, and the XmlIgnore on AddOns hides it from XML, so
        /// XML reaches the add-ons only through AddOnsArray.
        /// </summary>
        [NonSerialized]
        private Dictionary<short, TraderModuleAddOn> addOns;

        public bool Activation { get; set; }
        public bool Active { get; set; }
        public bool PcCode { get; set; }
        public bool ShowVersion { get; set; }
        public short? CodeVersion { get; set; }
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
            // Assigns a fresh dictionary, so entries added earlier through AddOns are replaced,
            // not merged.
            set { this.addOns = TraderModuleAddOn.ToDictionary(value); }
        }

        /// <summary>
        /// Whether one of the module's keys is of the given key mode.
        /// </summary>
        public bool HasKeyMode(EKeyMode keyMode)
        {
            // A null KeyDefinitions list reads as no match and returns false rather than throwing.
            if (this.KeyDefinitions != null)
                foreach (KeyDefinition keyDefinition in this.KeyDefinitions)
                    if (keyDefinition.KeyMode == keyMode)
                        return true;
            return false;
        }
    }
}
