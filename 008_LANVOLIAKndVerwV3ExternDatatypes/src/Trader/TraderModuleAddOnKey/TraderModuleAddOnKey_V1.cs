/*
 * Add-on key with IDs, type codes and texts, plus per-language descriptions and key values. Both
 * are held in dictionaries that XML and JSON skip. GetDescription picks a description by language,
 * with a fixed fallback entry.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue;
using Newtonsoft.Json;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Trader.TraderModuleAddOnKey
{
    [Serializable]
    public class TraderModuleAddOnKey_V1
    {
        public Int32 KeyID { get; set; }
        public Int16 SelectedType { get; set; }
        public Int16 DefaultType { get; set; }
        public String Description { get; set; }
        public String ShortCode { get; set; }
        public Int16 EditMode { get; set; }

        /// <summary>
        /// Keyed by language ID. It is internal and has no array form, so XML and JSON do not carry
        /// it.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        internal Dictionary<Int16, string> Descriptions { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public Dictionary<Int16, KeyValue_V2> KeyValues { get; set; }

        /// <summary>
        /// Liefert die Beschreibung eines AddOnKeys zu einer LanguageID
        /// </summary>
        public string GetDescription(short languageID)
        {
            // Example: with entries 1 and 255, languageID 1 gives entry 1 and languageID 2 falls
            // back to entry 255. Without entry 255, or with no dictionary at all, the result is
            // null.
            if (this.Descriptions != null)
            {
                if (this.Descriptions.ContainsKey(languageID))
                {
                    return this.Descriptions[languageID];
                }
                else if (this.Descriptions.ContainsKey(255))
                {
                    return this.Descriptions[255];
                }
            }

            return null;
        }
    }
}
