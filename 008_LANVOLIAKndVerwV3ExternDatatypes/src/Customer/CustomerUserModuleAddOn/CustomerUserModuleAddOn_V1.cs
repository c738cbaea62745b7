/*
 * Holds one add-on of a user module: a short id, a description and its keys, indexed in a
 * dictionary by each key's KeyID. Code works with the dictionary through AddOnKeys, while XML and
 * JSON see only AddOnKeysArray, which flattens the dictionary on read and rebuilds it on write.
 * The two GetAddOnKey overloads find a key either directly by id or by scanning for a matching
 * ShortCode, and both return null instead of throwing when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using Newtonsoft.Json;

using LANVOLIA.KndVerw.V3.Extern.Datatypes.Helper;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn
{
	///// <summary>
	///// Informationen zu einem UserModuleAddOn
	///// </summary>
	[Serializable()]
	public class CustomerUserModuleAddOn_V1 : UpdatableEntry
	{
		#region public short AddOnID
		/// <summary>
		/// ID des AddOns
		/// </summary>
		public short AddOnID { get; set; }
		#endregion  public short AddOnID

		#region public string Description
		/// <summary>
		/// Beschreibung des AddOns
		/// </summary>
		public string Description { get; set; }
		#endregion  public string Description

        #region public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1[] AddOnKeysArray
        /// <summary>
        /// Excluded from binary serialization, so a binary copy of an add-on carries no keys; XML
        /// and JSON reach the keys only through AddOnKeysArray.
        /// </summary>
        [System.NonSerialized]
        private Dictionary<int, CustomerUserModuleAddOnKey_V1> _AddOnKeys = null;
        /// <summary>
        /// Alle AddOnSchluessel
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public Dictionary<int, CustomerUserModuleAddOnKey_V1> AddOnKeys
        {
            get { return this._AddOnKeys; }
            set { this._AddOnKeys = value; }
        }
        /// <summary>
        /// Alle AddOnSchluessel
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1[] AddOnKeysArray
        {
            get
            {
                // A null and an empty dictionary both come out as null, so an empty key set is
                // written as an absent array.
                if (this._AddOnKeys != null && this._AddOnKeys.Count > 0)
                {
                    LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1[] result = new CustomerUserModuleAddOnKey_V1[this._AddOnKeys.Count];
                    int counter = 0;
                    // The array follows the dictionary's enumeration order, not KeyID order, and
                    // holds the same key instances, so edits made through it change this add-on.
                    foreach (CustomerUserModuleAddOnKey_V1 customerUserModuleAddOnKey in this._AddOnKeys.Values)
                    {
                        result[counter++] = customerUserModuleAddOnKey;
                    }
                    return result;
                }
                else return null;
            }
            set
            {
                // The old dictionary is always replaced, even for null input: setting null or an
                // empty array leaves an empty dictionary, and the getter then reports null again.
                this._AddOnKeys = new Dictionary<int, CustomerUserModuleAddOnKey_V1>();
                if (value != null && value.Length > 0)
                {
                    foreach (CustomerUserModuleAddOnKey_V1 customerUserModuleAddOnKey in value)
                    {
                        // Add throws on a second key with the same KeyID, so input with duplicate
                        // ids fails instead of keeping one of them.
                        this._AddOnKeys.Add(customerUserModuleAddOnKey.KeyID, customerUserModuleAddOnKey);
                    }
                }
            }
        }
        #endregion public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1[] AddOnKeysArray

        #region public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1 GetAddOnKey(int keyID)
        /// <summary>
		/// Liefert das gewuenschte AddOnSchluesse
		/// </summary>
		/// <param name="keyID">Gesuchte Schluessel-ID</param>
		/// <returns>AddOnSchluessel, wenn enthalten, sonst null</returns>
        public CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1 GetAddOnKey(int keyID)
		{
			// ContainsKey is checked first, so a missing id or an unset dictionary gives null
			// rather than a KeyNotFoundException.
			if (this._AddOnKeys != null && this._AddOnKeys.ContainsKey(keyID))
			{
				return this._AddOnKeys[keyID];
			}
			return null;
		}
        #endregion public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1 GetAddOnKey(int keyID)

        #region public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1 GetAddOnKey(string shortCode)
        /// <summary>
		/// Liefert das gewuenschte AddOnSchluesse
		/// </summary>
		/// <param name="shortCode">ShortCode</param>
		/// <returns>AddOnSchluessel, wenn enthalten, sonst null</returns>
        public CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1 GetAddOnKey(string shortCode)
		{
			if (this._AddOnKeys != null)
			{
                // Linear scan in enumeration order, where the first key whose ShortCode equals the
                // argument wins. The comparison is the ordinal, case-sensitive string ==, and it
                // reads the ShortCode property, so a key with no stored code can still match
                // through its key-value fallback. A null argument matches a key whose ShortCode is
                // null.
                foreach (CustomerUserModuleAddOnKey_V1 addOnKey in this._AddOnKeys.Values)
				{
					if (addOnKey.ShortCode == shortCode)
					{
						return addOnKey;
					}
				}
			}
			return null;
		}
        #endregion public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1 GetAddOnKey(string shortCode)
	}
}
