/*
 * Address of a user module in an older shape: address type id, description and key values indexed
 * by KeyID, typed as KeyValue_V1. KeysArray is the XML and JSON form of the dictionary, and the
 * dictionary itself is not binary-serialized. GetKey looks a value up by an EAddressKey cast to
 * short. The static GetFrom_V2 overloads build this shape from CustomerUserModuleMainAddress_V2,
 * either one address or a dictionary keyed by address type, and convert the key values through
 * KeyValue_V1.GetFrom_V2.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using LANVOLIA.KndVerw.V3.Extern.Datatypes.Helper;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddOn;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using System.ComponentModel;
using Newtonsoft.Json;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddress
{
    ///// <summary>
    ///// Informationen zu einer Customer-Main-Adress
    ///// Zeitlichen Gueltigkeit siehe auch CustomerModule_V1
    ///// </summary>
    [Serializable()]
    [Obsolete("CustomerUserModuleMainAddress_V2 seit dem 01.02.2011 verfuegbar, diese Version wird zum 31.01.2012 eingestellt")]
    public class CustomerUserModuleMainAddress_V1 : UpdatableEntry
    {
        #region public short AddressTypeID
        /// <summary>
        /// ID des AddressTypen, z.B. "1" vs. "3" für Versandadresse vs. Rechnungsadresse in FL
        /// </summary>
        public short AddressTypeID { get; set; }
        #endregion  public short AddressTypeID

        #region public string Description
        /// <summary>
        /// Beschreibung des Customer-Main-Address
        /// </summary>
        public string Description { get; set; }
        #endregion  public string Description

        #region public LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue.KeyValue_V1[] KeysArray
        /// <summary>
        /// Keys
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue.KeyValue_V1[] KeysArray
        {
            get
            {
                // Null and empty both read as null, so an address without keys writes no array.
                if (this._Keys != null && this._Keys.Count > 0)
                {
                    KeyValue_V1[] result = new KeyValue_V1[this._Keys.Count];
                    int counter = 0;
                    // Same entries as the dictionary, in its enumeration order.
                    foreach (KeyValue_V1 keyValue in this._Keys.Values)
                    {
                        result[counter++] = keyValue;
                    }
                    return result;
                }
                else return null;
            }
            set
            {
                // Always replaces the dictionary; null or an empty array leaves it empty rather
                // than null.
                this._Keys = new Dictionary<short, KeyValue_V1>();
                if (value != null && value.Length > 0)
                {
                    foreach (KeyValue_V1 keyValue in value)
                    {
                        // Add throws on a repeated KeyID, and the keys added before the duplicate
                        // remain.
                        this._Keys.Add(keyValue.KeyID, keyValue);
                    }
                }
            }
        }
        /// <summary>
        /// Excluded from binary serialization, so only XML and JSON carry the keys, through
        /// KeysArray.
        /// </summary>
        [System.NonSerialized]
        private Dictionary<short, KeyValue_V1> _Keys;
        /// <summary>
        /// Alle KeyValue-Schlüssel
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public Dictionary<short, KeyValue_V1> Keys
        {
            get { return this._Keys; }
            set { this._Keys = value; }
        }
        #endregion public LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue.KeyValue_V1[] KeysArray

        #region public LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue.KeyValue_V1 GetKey(EAddressKey keyID)
        /// <summary>
        /// Liefert den KeyValue für den übergebenen KeyID
        /// </summary>
        /// <param name="keyID">KeyID</param>
        /// <returns>den KeyValue für den übergebenen KeyID</returns>
        public KeyValue_V1 GetKey(EAddressKey keyID)
        {
            // The enum is cast to short to match the dictionary key type. Null is returned both
            // when no keys are set and when the id is absent.
            if (this._Keys != null && this._Keys.ContainsKey((short)keyID))
            {
                return this._Keys[(short)keyID];
            }
            return null;
        }
        #endregion public LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue.KeyValue_V1 GetKey(EAddressKey keyID)

        #region public static CustomerUserModuleMainAddress_V1 GetFrom_V2(CustomerUserModuleMainAddress_V2 v2Data)
        /// <summary>
        /// Setz ein CustomerUserModuleMainAddress_V1 aus CustomerUserModuleMainAddress_V2 zusammen
        /// </summary>
        /// <param name="v2Data">CustomerUserModuleMainAddress_V2</param>
        /// <returns>Setz ein CustomerUserModuleMainAddress_V1 aus CustomerUserModuleMainAddress_V2 zusammen</returns>
        public static CustomerUserModuleMainAddress_V1 GetFrom_V2(CustomerUserModuleMainAddress_V2 v2Data)
        {
            // A null address converts to null.
            if (v2Data == null)
            {
                return null;
            }
            // Copies type id and description; the V2 key values are handed whole to
            // KeyValue_V1.GetFrom_V2, which decides the shape of Keys.
            return new CustomerUserModuleMainAddress_V1()
            {
                AddressTypeID = v2Data.AddressTypeID,
                Description = v2Data.Description,
                Keys = KeyValue_V1.GetFrom_V2(v2Data.KeyValues)
            };
        }
        #endregion public static CustomerUserModuleMainAddress_V1 GetFrom_V2(CustomerUserModuleMainAddress_V2 v2Data)

        #region public static Dictionary<short, CustomerUserModuleMainAddress_V1> GetFrom_V2(Dictionary<short, CustomerUserModuleMainAddress_V2> v2Datas)
        /// <summary>
        /// Rück-Konvertierung eines Dictionary<short, CustomerUserModuleMainAddress_V1> in ein Dictionary<short, CustomerUserModuleMainAddress_V2>
        /// </summary>
        /// <param name="v2Datas">Dictionary<short, CustomerUserModuleMainAddress_V2></param>
        /// <returns>Konvertierung eines Dictionary<short, CustomerUserModuleMainAddress_V1> in ein Dictionary<short, CustomerUserModuleMainAddress_V2></returns>
        public static Dictionary<short, CustomerUserModuleMainAddress_V1> GetFrom_V2(Dictionary<short, CustomerUserModuleMainAddress_V2> v2Datas)
        {
            // Only null input returns null; an empty dictionary gives an empty result.
            if (v2Datas == null || v2Datas.Count < 0)
            {
                return null;
            }
            Dictionary<short, CustomerUserModuleMainAddress_V1> result = new Dictionary<short, CustomerUserModuleMainAddress_V1>();
            foreach (CustomerUserModuleMainAddress_V2 v2Data in v2Datas.Values)
            {
                // Keyed by each address's own AddressTypeID, so with two addresses of the same
                // type the later one in enumeration order wins. Example: {2: address of type 3}
                // becomes {3: converted address}.
                result[v2Data.AddressTypeID] = GetFrom_V2(v2Data);
            }
            return result;
        }
        #endregion public static Dictionary<short, CustomerUserModuleMainAddress_V1> GetFrom_V2(Dictionary<short, CustomerUserModuleMainAddress_V2> v2Datas)
    }
}
