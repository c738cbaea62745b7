/*
 * Definition of a trader module key: ID, type, length bounds, a regular expression text, default
 * value and description, plus dynamic values keyed by their ID. The Regex property compiles
 * RegularExpression lazily and caches it. DynamicValuesArray carries the dynamic values through
 * XML and JSON and rebuilds the dictionary when assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Trader.TraderModuleKeyDynamicValue;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Trader.TraderModuleKeyDefinition
{
    [Serializable]
    public class TraderModuleKeyDefinition_V1
    {
        /// <summary>
        /// Not serialized, so a deserialized instance rebuilds it from RegularExpression on first
        /// read.
        /// </summary>
        [NonSerialized]
        private Regex _Regex;
        [NonSerialized]
        private Dictionary<string, TraderModuleKeyDynamicValue_V1> _DynamicValues;

        [XmlIgnore]
        [JsonIgnore]
        public Regex Regex
        {
            get
            {
                // Built once, on first read, when the pattern is non-empty. Later changes to
                // RegularExpression are not picked up until Regex is set to null. An invalid
                // pattern makes the Regex constructor throw here, on that first read.
                if (_Regex == null && !String.IsNullOrEmpty(this.RegularExpression))
                {
                    this._Regex = new Regex(this.RegularExpression, RegexOptions.Compiled);
                }

                return this._Regex;
            }
            set { this._Regex = value; }
        }

        public Int16 EditMode { get; set; }
        public Int16 KeyID { get; set; }
        public Int16 KeyType { get; set; }
        public Int16 LengthMin { get; set; }
        public Int16 LengthMax { get; set; }
        public String RegularExpression { get; set; }
        public String DefaultValue { get; set; }
        public String Description { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public Dictionary<String, TraderModuleKeyDynamicValue_V1> DynamicValues
        {
            get
            {
                return this._DynamicValues;
            }
            set
            {
                this._DynamicValues = value;
            }
        }

        /// <summary>
        /// Get returns a new array, or null when there are no dynamic values.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public TraderModuleKeyDynamicValue_V1[] DynamicValuesArray
        {
            get
            {
                if (_DynamicValues != null && _DynamicValues.Count > 0)
                {
                    TraderModuleKeyDynamicValue_V1[] tmp = new TraderModuleKeyDynamicValue_V1[_DynamicValues.Count];
                    Int32 i = 0;

                    foreach (TraderModuleKeyDynamicValue_V1 dynVal in _DynamicValues.Values)
                    {
                        tmp[i++] = dynVal;
                    }

                    return tmp;
                }

                return null;
            }
            set
            {
                // Replaced on each assignment. A repeated or null ID makes Add throw, leaving only
                // the values added before it.
                _DynamicValues = new Dictionary<String, TraderModuleKeyDynamicValue_V1>();

                if (value != null && value.Length > 0)
                {
                    foreach (TraderModuleKeyDynamicValue_V1 dynVal in value)
                    {
                        _DynamicValues.Add(dynVal.ID, dynVal);
                    }
                }
            }
        }
    }
}
