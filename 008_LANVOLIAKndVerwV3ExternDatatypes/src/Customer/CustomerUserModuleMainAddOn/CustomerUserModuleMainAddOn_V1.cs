/*
 * Represents an add-on as a plain id, a description and a dictionary of simple keys, and can be
 * built from a CustomerUserModuleAddOn_V1. XML and JSON carry the keys through KeysArray, which
 * flattens the dictionary on read and rebuilds it, keyed by KeyID, on write. The dictionary itself
 * is also binary-serialized as an optional field. GetKey answers by id or by ShortCode, with null
 * when nothing matches. The static GetFrom_V2 overloads copy one add-on or a whole dictionary of
 * them, handing each key set to CustomerUserModuleMainAddOnKey_V1's converter.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using LANVOLIA.KndVerw.V3.Extern.Datatypes.Helper;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddOnKey;
using System.ComponentModel;
using Newtonsoft.Json;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddOn
{
    ///// <summary>
    ///// Informationen zu einem Customer-MainAddOn-Modul
    ///// Zeitlichen Gueltigkeit siehe auch CustomerModule_V1
    ///// </summary>
    [Serializable()]
    public class CustomerUserModuleMainAddOn_V1 : UpdatableEntry
    {
        #region public short AddOnID
        /// <summary>
        /// ID des Customer-AddOn-Modul
        /// </summary>
        public short AddOnID { get; set; }
        #endregion  public short AddOnID

        #region public string Description
        /// <summary>
        /// Beschreibung des Customer-AddOn-Modul
        /// </summary>
        public string Description { get; set; }
        #endregion  public string Description

        #region public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddOnKey.CustomerUserModuleMainAddOnKey_V1[] KeysArray
        /// <summary>
        /// Binary-serialized with the add-on; XML and JSON carry the keys through KeysArray.
        /// </summary>
        [OptionalField]
        private Dictionary<int, CustomerUserModuleMainAddOnKey_V1> _Keys = null;
        /// <summary>
        /// Alle AddOnSchluessel
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public Dictionary<int, CustomerUserModuleMainAddOnKey_V1> Keys
        {
            // Returns the live dictionary, so callers who change it also change what KeysArray
            // yields.
            get { return this._Keys; }
            set { this._Keys = value; }
        }
        /// <summary>
        /// Alle AddOnSchluessel
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddOnKey.CustomerUserModuleMainAddOnKey_V1[] KeysArray
        {
            get
            {
                // Null and empty both map to null, so no array is written for an add-on without
                // keys.
                if (this._Keys != null && this._Keys.Count > 0)
                {
                    LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddOnKey.CustomerUserModuleMainAddOnKey_V1[] result = new CustomerUserModuleMainAddOnKey_V1[this._Keys.Count];
                    int counter = 0;
                    // Order follows dictionary enumeration, and the elements are the same key
                    // objects.
                    foreach (CustomerUserModuleMainAddOnKey_V1 customerUserModuleAddOnKey in this._Keys.Values)
                    {
                        result[counter++] = customerUserModuleAddOnKey;
                    }
                    return result;
                }
                else return null;
            }
            set
            {
                // The setter always starts over with an empty dictionary, so null input clears the
                // keys instead of keeping the old ones.
                this._Keys = new Dictionary<int, CustomerUserModuleMainAddOnKey_V1>();
                if (value != null && value.Length > 0)
                {
                    foreach (CustomerUserModuleMainAddOnKey_V1 customerUserModuleAddOnKey in value)
                    {
                        // A duplicate KeyID in the input makes Add throw after the earlier keys
                        // have been stored.
                        this._Keys.Add(customerUserModuleAddOnKey.KeyID, customerUserModuleAddOnKey);
                    }
                }
            }
        }
        #endregion public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddOnKey.CustomerUserModuleMainAddOnKey_V1[] KeysArray

        #region public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddOnKey.CustomerUserModuleMainAddOnKey_V1 GetKey(int keyID)
        /// <summary>
        /// Liefert den gesuchten Key (sofern des im aktuellen CustomerUserModuleMainAddOn_V1 existiert)
        /// </summary>
        /// <param name="keyID">KeyID</param>
        /// <returns>den gesuchten Key (sofern des im aktuellen CustomerUserModuleMainAddOn_V1 existiert)</returns>
        public CustomerUserModuleMainAddOnKey_V1 GetKey(int keyID)
        {
            // Returns null both when no keys are set and when the id is absent, never a
            // KeyNotFoundException.
            if (this._Keys != null && this._Keys.ContainsKey(keyID))
            {
                return this._Keys[keyID];
            }
            return null;
        }
        #endregion public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddOnKey.CustomerUserModuleMainAddOnKey_V1 GetKey(int keyID)

        #region public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddOnKey.CustomerUserModuleMainAddOnKey_V1 GetKey(string shortCode)
        /// <summary>
        /// Liefert den gesuchten Key (sofern des im aktuellen CustomerUserModuleMainAddOn_V1 existiert)
        /// </summary>
        /// <param name="shortCode">ShortCode</param>
        /// <returns>den gesuchten Key (sofern des im aktuellen CustomerUserModuleMainAddOn_V1 existiert)</returns>
        public CustomerUserModuleMainAddOnKey_V1 GetKey(string shortCode)
        {
            if (this._Keys != null)
            {
                // Takes the first match in enumeration order, compared ordinally and
                // case-sensitively. These keys hold ShortCode as a plain property with no
                // fallback, so only the stored text counts.
                foreach (CustomerUserModuleMainAddOnKey_V1 key in this._Keys.Values)
                {
                    if (key.ShortCode == shortCode)
                    {
                        return key;
                    }
                }
            }
            return null;
        }
        #endregion public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddOnKey.CustomerUserModuleMainAddOnKey_V1 GetKey(string shortCode)

        #region public static CustomerUserModuleMainAddOn_V1 GetFrom_V2(LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn.CustomerUserModuleAddOn_V1 v2Data)
        /// <summary>
        /// Konvertierung eines CustomerUserModuleMainAddOn_V1 in ein CustomerUserModuleAddOn_V1
        /// </summary>
        /// <param name="v2Data">CustomerUserModuleAddOn_V1</param>
        /// <returns>Konvertierung eines CustomerUserModuleMainAddOn_V1 in ein CustomerUserModuleAddOn_V1</returns>
        public static CustomerUserModuleMainAddOn_V1 GetFrom_V2(LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn.CustomerUserModuleAddOn_V1 v2Data)
        {
            // A null source yields null instead of an empty add-on.
            if (v2Data == null)
            {
                return null;
            }
            // Copies id and description and converts the key dictionary. If AddOnKeys is null, the
            // result's Keys stay null, because the key converter returns null for null input.
            // Example: a source with AddOnID 4 and keys {7: k} gives AddOnID 4 and Keys {7:
            // converted k}.
            return new CustomerUserModuleMainAddOn_V1()
            {
                AddOnID = v2Data.AddOnID,
                Description = v2Data.Description,
                Keys = CustomerUserModuleMainAddOnKey_V1.GetFrom_CustomerUserModuleAddOnKey_V1(v2Data.AddOnKeys),
            };
        }
        #endregion public static CustomerUserModuleMainAddOn_V1 GetFrom_V2(LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn.CustomerUserModuleAddOn_V1 v2Data)

        #region public static Dictionary<short, CustomerUserModuleMainAddOn_V1> GetFrom_V2(Dictionary<short, LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn.CustomerUserModuleAddOn_V1> v2Datas)
        /// <summary>
        /// Rück-Konvertierung eines Dictionary<short, CustomerUserModuleMainAddOn_V1> in ein Dictionary<short, CustomerUserModuleAddOn_V1>
        /// </summary>
        /// <param name="v2Datas">Dictionary<short, CustomerUserModuleAddOn_V1></param>
        /// <returns>Konvertierung eines Dictionary<short, CustomerUserModuleMainAddOn_V1> in ein Dictionary<short, CustomerUserModuleAddOn_V1></returns>
        public static Dictionary<short, CustomerUserModuleMainAddOn_V1> GetFrom_V2(Dictionary<short, LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn.CustomerUserModuleAddOn_V1> v2Datas)
        {
            // Only null input returns null; an empty dictionary passes through and yields an empty
            // result.
            if (v2Datas == null || v2Datas.Count < 0)
            {
                return null;
            }
            // A new dictionary on each call; the source dictionary is only read.
            Dictionary<short, CustomerUserModuleMainAddOn_V1> result = new Dictionary<short, CustomerUserModuleMainAddOn_V1>();
            foreach (LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn.CustomerUserModuleAddOn_V1 v2Data in v2Datas.Values)
            {
                // The result is keyed by each add-on's own AddOnID, not by the source key, and the
                // indexer overwrites, so when two entries carry the same AddOnID the later one in
                // enumeration order is kept. Example: source {1: add-on with AddOnID 5} becomes
                // {5: converted add-on}.
                result[v2Data.AddOnID] = GetFrom_V2(v2Data);
            }
            return result;
        }
        #endregion public static Dictionary<short, CustomerUserModuleMainAddOn_V1> GetFrom_V2(Dictionary<short, LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn.CustomerUserModuleAddOn_V1> v2Datas)
    }
}
