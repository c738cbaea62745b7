/*
 * Describes an external system of a user module, with its key values indexed by KeyID and its
 * add-ons indexed by AddOnID. Code uses the two dictionaries, while XML and JSON use
 * KeyValuesArray and AddOnsArray. Binary serialization skips the dictionaries and stores array
 * snapshots instead: the serializing callback copies both arrays into optional fields, and the
 * deserialized callback rebuilds the dictionaries from them. Lookups go from an EKey or EAddOn
 * value, cast to short, to a key value or an add-on, and the GetAddOnKey overloads chain the
 * add-on lookup with the add-on's own key lookup.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using LANVOLIA.KndVerw.V3.Extern.Datatypes.Helper;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using System.ComponentModel;
using Newtonsoft.Json;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainExternSystem
{
	///// <summary>
	///// Informationen zu einem Customer-Modul
	///// Zeitlichen Gueltigkeit siehe auch CustomerModule_V1
	///// </summary>
	[Serializable()]
	public class CustomerUserModuleMainExternSystem_V2 : UpdatableEntry
	{
		#region public int SystemID
		/// <summary>
		/// ID des Customer-Benutzermodul-ExternSystems
		/// </summary>
        public int SystemID { get; set; }
		#endregion  public int SystemID

		#region public string Description
		/// <summary>
		/// Beschreibung des Customer-Benutzermodul-ExternSystems
		/// </summary>
        public string Description { get; set; }  
		#endregion  public string Description

        #region public LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue.KeyValue_V2[] KeyValuesArray
        /// <summary>
        /// KeyValues
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue.KeyValue_V2[] KeyValuesArray
        {
            get
            {
                // Null or empty reads as null, which also decides what the binary snapshot holds.
                if (this._KeyValues != null && this._KeyValues.Count > 0)
                {
                    KeyValue_V2[] result = new KeyValue_V2[this._KeyValues.Count];
                    int counter = 0;
                    foreach (KeyValue_V2 keyValue in this._KeyValues.Values)
                    {
                        result[counter++] = keyValue;
                    }
                    return result;
                }
                else return null;
            }
            set
            {
                // Always a new dictionary; a duplicate KeyID throws from Add.
                this._KeyValues = new Dictionary<short, KeyValue_V2>();
                if (value != null && value.Length > 0)
                {
                    foreach (KeyValue_V2 keyValue in value)
                    {
                        this._KeyValues.Add(keyValue.KeyID, keyValue);
                    }
                }
            }
        }
        /// <summary>
        /// Excluded from binary serialization; the values travel as an array copy of KeyValuesArray.
        /// </summary>
        [System.NonSerialized]
        private Dictionary<short, KeyValue_V2> _KeyValues;
        /// <summary>
        /// Alle KeyValue-Schluesse
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public Dictionary<short, KeyValue_V2> KeyValues
        {
            // Live dictionary; the snapshot fields are refreshed only when a binary serialization
            // starts.
            get { return this._KeyValues; }
            set { this._KeyValues = value; }
        }
        #endregion

        #region public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn.CustomerUserModuleAddOn_V1[] AddOnsArray
        /// <summary>
        /// Excluded from binary serialization like _KeyValues; it reaches binary output through
        /// _AddOnsSerialized.
        /// </summary>
        [System.NonSerialized]
        private Dictionary<short, CustomerUserModuleAddOn_V1> _AddOns = null;
        /// <summary>
		/// Alle Addons
		/// </summary>
        [XmlIgnore, JsonIgnore]
        public Dictionary<short, CustomerUserModuleAddOn_V1> AddOns
		{
            get { return this._AddOns; }
            set { this._AddOns = value; }
		}
        /// <summary>
		/// Alle Addons
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn.CustomerUserModuleAddOn_V1[] AddOnsArray
		{
			get
			{
				// Null or empty reads as null, for the XML and JSON form and for the snapshot
				// alike.
				if (this._AddOns != null && this._AddOns.Count > 0)
				{
					LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn.CustomerUserModuleAddOn_V1[] result = new CustomerUserModuleAddOn_V1[this._AddOns.Count];
					int counter = 0;
					foreach (CustomerUserModuleAddOn_V1 customerUserModuleAddOn in this._AddOns.Values)
					{
						result[counter++] = customerUserModuleAddOn;
					}
					return result;
				}
				else return null;
			}
            set
            {
                // Replaces the dictionary: null input gives an empty one, and a duplicate AddOnID
                // throws.
                this._AddOns = new Dictionary<short, CustomerUserModuleAddOn_V1>();
                if (value != null && value.Length > 0)
                {
                    foreach (CustomerUserModuleAddOn_V1 customerUserModuleAddOn in value)
                    {
                        this._AddOns.Add(customerUserModuleAddOn.AddOnID, customerUserModuleAddOn);
                    }
                }
            }
		}
        #endregion public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn.CustomerUserModuleAddOn_V1[] AddOnsArray

        /// <summary>
        /// Binary-only copy of KeyValuesArray. Because it is optional, a stream written without it
        /// still loads and leaves the key values unset.
        /// </summary>
        [OptionalField]
        private KeyValue_V2[] _KeyValuesSerialized;
        /// <summary>
        /// Binary-only copy of AddOnsArray, optional for the same reason.
        /// </summary>
        [OptionalField]
        private CustomerUserModuleAddOn_V1[] _AddOnsSerialized;

        /// <summary>
        /// Runs before the formatter reads the fields, which is why the snapshots are current when
        /// written. The arrays are built from the dictionaries, so empty dictionaries give null
        /// snapshots.
        /// </summary>
        [OnSerializing]
        private void OnSerializingStoreArrays(StreamingContext context)
        {
            this._KeyValuesSerialized = this.KeyValuesArray;
            this._AddOnsSerialized = this.AddOnsArray;
        }

        /// <summary>
        /// Runs after all fields are filled. A null snapshot skips the setter, so a dictionary that
        /// was empty or null when saved comes back null, not empty. A non-null snapshot goes
        /// through the setter and is re-keyed by KeyID or AddOnID.
        /// </summary>
        [OnDeserialized]
        private void OnDeserializedRestoreArrays(StreamingContext context)
        {
            if (this._KeyValuesSerialized != null) this.KeyValuesArray = this._KeyValuesSerialized;
            if (this._AddOnsSerialized != null) this.AddOnsArray = this._AddOnsSerialized;
        }

        #region public LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue.KeyValue_V2 GetKeyValue(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EKey keyID)
        /// <summary>
        /// Liefert KeyValue mit übergebenen KeyID (sofern vorhanden)
        /// </summary>
        /// <param name="keyID">KeyID</param>
        /// <returns>KeyValue mit übergebenen KeyID (sofern vorhanden)</returns>
        public KeyValue_V2 GetKeyValue(EKey keyID)
        {
            // The cast to short matches the dictionary key; the result is null when the dictionary
            // is unset or the id is absent.
            if (this._KeyValues != null && this._KeyValues.ContainsKey((short)keyID))
            {
                return this._KeyValues[(short)keyID];
            }
            return null;
        }
        #endregion public LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue.KeyValue_V2 GetKeyValue(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EKey keyID)

        #region public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn.CustomerUserModuleAddOn_V1 GetAddOn(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn.EAddOn addOnID)
        /// <summary>
        /// Liefert das AddOn
        /// </summary>
        /// <param name="addOnID">Die gesuchte AddOnID</param>
        /// <returns>Addon</returns>
        public CustomerUserModuleAddOn_V1 GetAddOn(Enums.AddOn.EAddOn addOnID)
        {
            // Goes through the AddOns property and returns null when there are no add-ons or the
            // id is missing.
            if (this.AddOns != null && this.AddOns.Count > 0 && this.AddOns.ContainsKey((short)addOnID))
            {
                return this.AddOns[(short)addOnID];
            }
            return null;
        }
        #endregion public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn.CustomerUserModuleAddOn_V1 GetAddOn(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn.EAddOn addOnID)

        #region public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1 GetAddOnKey(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn.EAddOn addOnID, int keyID)
        /// <summary>
		/// Holt das gewuenschte AddOnSchluesse
		/// </summary>
		/// <param name="addOnID">Gesuchte AddOn-ID</param>
		/// <param name="keyID">Gesuchte Schluessel-ID</param>
		/// <returns>AddOnSchluessel, wenn enthalten, sonst null</returns>
        public CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1 GetAddOnKey(Enums.AddOn.EAddOn addOnID, int keyID)
		{
			// Two steps: find the add-on by EAddOn, then ask it for the key by id. Example:
			// GetAddOnKey(x, 12) returns null if the add-on for x is absent, otherwise that
			// add-on's key 12, or null if it has none.
			CustomerUserModuleAddOn_V1 addOn = this.GetAddOn(addOnID);
			if (addOn != null)
			{
				return addOn.GetAddOnKey(keyID);
			}
			return null;
		}
        #endregion public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1 GetAddOnKey(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn.EAddOn addOnID, int keyID)

        #region public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1 GetAddOnKey(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn.EAddOn addOnID, string shortCode)
        /// <summary>
		/// Holt das gewuenschte AddOnSchluesse
		/// </summary>
		/// <param name="addOnID">Gesuchte AddOn-ID</param>
		/// <param name="shortCode">ShortCode</param>
		/// <returns>AddOnSchluessel, wenn enthalten, sonst null</returns>
        public CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1 GetAddOnKey(Enums.AddOn.EAddOn addOnID, string shortCode)
		{
			// Same chain, but the second step scans the add-on's keys for the first matching
			// ShortCode, including codes that come from a key's key-value fallback.
			CustomerUserModuleAddOn_V1 addOn = this.GetAddOn(addOnID);
			if (addOn != null)
			{
				return addOn.GetAddOnKey(shortCode);
			}
			return null;
		}
        #endregion public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1 GetAddOnKey(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn.EAddOn addOnID, string shortCode)
	}
}
