/*
 * Short-keyed module master data with language-dependent labels and a list of add-on numbers. It
 * also holds the key definitions available to it, grouped by key mode, and global add-ons keyed by
 * their AddOn number. Both dictionaries are NonSerialized and XmlIgnore, and nothing in this class
 * restores them after binary deserialization, so they come back null. XML carries them through
 * GlobalAddOnsArray and AvailableKeysArray, whose setters rebuild the dictionaries.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class ModuleBase : MasterDataBaseWithBez<short>
    {
        public List<short> AvailableAddOns { get; set; }

        [System.NonSerialized()]
        private Dictionary<short, Dictionary<short, KeyDefinition>> availableKeys;
        [System.Xml.Serialization.XmlIgnore]
        public Dictionary<short, Dictionary<short, KeyDefinition>> AvailableKeys
        {
            get
            {
                return this.availableKeys;
            }
            set
            {
                this.availableKeys = value;
            }
        }

        [System.NonSerialized()]
        private Dictionary<short, TraderModuleAddOn> globalAddOns;
        [System.Xml.Serialization.XmlIgnore]
        public Dictionary<short, TraderModuleAddOn> GlobalAddOns
        {
            get
            {
                return this.globalAddOns;
            }
            set
            {
                this.globalAddOns = value;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TraderModuleAddOn[] GlobalAddOnsArray
        {
            get
            {
                // Null and empty dictionaries both give null; otherwise the result is a new array
                // with the same add-on objects.
                if ((this.globalAddOns != null) && (this.globalAddOns.Count > 0))
                {
                    TraderModuleAddOn[] _list = new TraderModuleAddOn[this.globalAddOns.Count];
                    int i = 0;
                    foreach (TraderModuleAddOn _value in this.globalAddOns.Values)
                    {
                        _list[i++] = _value;
                    }
                    return _list;
                }
                return null;
            }
            set
            {
                // Always replaces the dictionary; null input leaves it empty, and two add-ons with
                // the same AddOn make Add throw.
                this.globalAddOns = new Dictionary<short, TraderModuleAddOn>();
                if ((value != null) && (value.Length > 0))
                {
                    foreach (TraderModuleAddOn _value in value)
                    {
                        this.globalAddOns.Add(_value.AddOn, _value);
                    }
                }
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public KeyDefinition[] AvailableKeysArray
        {
            get
            {
                // Flattens every mode group into one array, one group after another; a null or
                // empty outer dictionary gives null, but one whose groups are all empty gives an
                // empty array.
                if ((this.availableKeys != null) && (this.availableKeys.Count > 0))
                {
                    List<KeyDefinition> _keyList = new List<KeyDefinition>();
                    foreach (Dictionary<short, KeyDefinition> _keyModeDict in this.availableKeys.Values)
                    {
                        foreach(KeyDefinition _key in _keyModeDict.Values)
                        {
                            _keyList.Add(_key);
                        }
                    }
                    return _keyList.ToArray();
                }
                return null;
            }
            set
            {
                // Regroups the flat array: definitions (mode A, ID 1), (A, 2) and (B, 1) become
                // {A: {1, 2}, B: {1}}, and a second (A, 1) makes Add throw.
                this.availableKeys = new Dictionary<short, Dictionary<short, KeyDefinition>>();
                if ((value != null) && (value.Length > 0))
                {
                    foreach (KeyDefinition _value in value)
                    {
                      
                        short _keyMode = (short)_value.KeyMode;
                        Dictionary<short, KeyDefinition> _keyModeDict = null;

                        if (!this.availableKeys.ContainsKey(_keyMode))
                        {
                            _keyModeDict = new Dictionary<short, KeyDefinition>();
                            this.availableKeys.Add(_keyMode, _keyModeDict);
                        }
                        else
                        {
                            _keyModeDict = this.availableKeys[_keyMode];
                        }
                        _keyModeDict.Add(_value.ID, _value);
                    }
            }
         }
      }
    }
}
