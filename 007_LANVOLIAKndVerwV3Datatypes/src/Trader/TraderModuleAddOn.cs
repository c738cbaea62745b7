using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Trader
{
    /// <summary>
    /// An add-on of a module (EAddOn number) with the keys it offers.
    /// </summary>
    [Serializable]
    public class TraderModuleAddOn
    {
        [NonSerialized]
        private Dictionary<int, TraderModuleAddOnKey> keyDefinitions;

        public short AddOn { get; set; }
        public string Bez { get; set; }

        // The add-on's keys by key number (item[Key]), as 005's add-on controls use them.
        [System.Xml.Serialization.XmlIgnore]
        public Dictionary<int, TraderModuleAddOnKey> KeyDefinitions
        {
            get { return this.keyDefinitions; }
            set { this.keyDefinitions = value; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public TraderModuleAddOnKey[] KeyDefinitionsArray
        {
            get
            {
                if (this.keyDefinitions == null || this.keyDefinitions.Count == 0)
                    return null;
                TraderModuleAddOnKey[] result = new TraderModuleAddOnKey[this.keyDefinitions.Count];
                this.keyDefinitions.Values.CopyTo(result, 0);
                return result;
            }
            set
            {
                this.keyDefinitions = new Dictionary<int, TraderModuleAddOnKey>();
                if (value != null)
                    foreach (TraderModuleAddOnKey key in value)
                        this.keyDefinitions[key.Key] = key;
            }
        }

        public override string ToString()
        {
            return this.Bez;
        }

        // Array bridge of the add-on dictionaries (item[AddOn]); empty travels as null.
        internal static TraderModuleAddOn[] ToArray(Dictionary<short, TraderModuleAddOn> addOns)
        {
            if (addOns == null || addOns.Count == 0)
                return null;
            TraderModuleAddOn[] result = new TraderModuleAddOn[addOns.Count];
            addOns.Values.CopyTo(result, 0);
            return result;
        }

        internal static Dictionary<short, TraderModuleAddOn> ToDictionary(TraderModuleAddOn[] addOns)
        {
            Dictionary<short, TraderModuleAddOn> result = new Dictionary<short, TraderModuleAddOn>();
            if (addOns != null)
                foreach (TraderModuleAddOn addOn in addOns)
                    result.Add(addOn.AddOn, addOn);
            return result;
        }
    }

    /// <summary>
    /// One key of an add-on, e.g. a catalogue or licensee number, with its label.
    /// </summary>
    [Serializable]
    public class TraderModuleAddOnKey
    {
        public int Key { get; set; }
        public string Bez { get; set; }
        // The key's short code (the "kkz" column of 005's add-on key grid).
        public string Kkz { get; set; }
    }
}
