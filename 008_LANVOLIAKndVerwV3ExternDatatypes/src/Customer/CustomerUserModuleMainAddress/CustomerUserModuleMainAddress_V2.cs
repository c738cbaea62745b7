/*
 * Address of a user module: address type id, description and key values indexed by KeyID. The
 * values are held in a dictionary for code and offered to XML and JSON as KeyValuesArray.
 * GetKeyValue answers by EAddressKey.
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
	public class CustomerUserModuleMainAddress_V2 : UpdatableEntry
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
				// Empty or unset reads as null, so no array is written.
				if (this._KeyValues != null && this._KeyValues.Count > 0)
				{
					KeyValue_V2[] result = new KeyValue_V2[this._KeyValues.Count];
					int counter = 0;
					// Same instances as the dictionary, in its enumeration order.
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
				// A fresh dictionary on every set; null input leaves it empty, and a duplicate
				// KeyID makes Add throw.
				this._KeyValues = new Dictionary<short,KeyValue_V2>();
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
        /// Not part of binary serialization, so a binary copy of an address has no key values.
        /// </summary>
        [System.NonSerialized]
        private Dictionary<short, KeyValue_V2> _KeyValues;
		/// <summary>
		/// Alle KeyValue-Schluesse
		/// </summary>
		[XmlIgnore, JsonIgnore]
		public Dictionary<short, KeyValue_V2> KeyValues
		{
			get { return this._KeyValues; }
			set { this._KeyValues = value; }
		}
		#endregion

        #region public LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue.KeyValue_V2 GetKeyValue(EAddressKey keyID)
        /// <summary>
		/// Liefert KeyValue mit übergebenen KeyID (sofern vorhanden)
		/// </summary>
		/// <param name="keyID">KeyID</param>
		/// <returns>KeyValue mit übergebenen KeyID (sofern vorhanden)</returns>
		public KeyValue_V2 GetKeyValue(EAddressKey keyID)
		{
			// The enum is cast to short for the lookup; a missing id or an unset dictionary yields
			// null.
			if (this._KeyValues != null && this._KeyValues.ContainsKey((short)keyID))
			{
				return this._KeyValues[(short)keyID];
			}
			return null;
		}
        #endregion public LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue.KeyValue_V2 GetKeyValue(EAddressKey keyID)
	}
}
