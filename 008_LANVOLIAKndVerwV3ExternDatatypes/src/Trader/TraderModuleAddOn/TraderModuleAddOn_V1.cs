/*
 * Trader module add-on with an ID, description and default type, plus its add-on keys in a
 * dictionary keyed by KeyID. XML and JSON skip the dictionary and serialize AddOnKeysArray
 * instead. Its getter flattens the keys and its setter rebuilds the dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Trader.TraderModuleAddOnKey;
using Newtonsoft.Json;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Trader.TraderModuleAddOn
{
    [Serializable    ]
    public class TraderModuleAddOn_V1
    {
        [NonSerialized]
        private Dictionary<Int32, TraderModuleAddOnKey_V1> _AddOnKeys;

        public Int16 AddOnID { get; set; }
        public String Description { get; set; }
        public Int16 DefaultType { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public Dictionary<Int32, TraderModuleAddOnKey_V1> AddOnKeys
        {
            get
            {
                return this._AddOnKeys;
            }
            set
            {
                this._AddOnKeys = value;
            }
        }

        /// <summary>
        /// Returns a new array on each read, or null when there are no keys.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public TraderModuleAddOnKey_V1[] AddOnKeysArray
        {
            get
            {
                if (_AddOnKeys != null && _AddOnKeys.Count > 0)
                {
                    TraderModuleAddOnKey_V1[] tmp = new TraderModuleAddOnKey_V1[_AddOnKeys.Count];
                    Int32 i = 0;

                    foreach (TraderModuleAddOnKey_V1 key in _AddOnKeys.Values)
                    {
                        tmp[i++] = key;
                    }

                    return tmp;
                }

                return null;
            }
            set
            {
                // A new dictionary replaces any old one, so null input gives an empty dictionary.
                // A repeated KeyID makes Add throw, leaving only the keys added before it.
                _AddOnKeys = new Dictionary<Int32, TraderModuleAddOnKey_V1>();

                if (value != null && value.Length > 0)
                {
                    foreach (TraderModuleAddOnKey_V1 addonKey in value)
                    {
                        _AddOnKeys.Add(addonKey.KeyID, addonKey);
                    }
                }
            }
        }
    }
}
