/*
 * Describes one add-on key: its id, description, default flag and a set of key values indexed by
 * each value's KeyID. The key values are exposed as a dictionary for code and as KeyValuesArray
 * for XML and JSON. ShortCode prefers its own stored text and otherwise falls back to the key
 * value with id 86.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using Newtonsoft.Json;

using LANVOLIA.KndVerw.V3.Extern.Datatypes.Helper;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey
{
	///// <summary>
	///// Informationen zu einem CustomerAddOnKey
	///// </summary>
	[Serializable()]
	public class CustomerUserModuleAddOnKey_V1 : UpdatableEntry
	{
		#region public int KeyID
		/// <summary>
		/// ID des AddOns
		/// </summary>
		public int KeyID { get; set; }
		#endregion  public int KeyID

		#region public string Description
		/// <summary>
		/// Beschreibung des AddOns
		/// </summary>
		public string Description { get; set; }
		#endregion  public string Description

		#region public string ShortCode
        private string shortCode;

        /// <summary>
        /// ShortCode des AddOns
        /// </summary>
        public string ShortCode
        {
            get
            {
                // The fallback applies only when no code was set (null or empty) and key values
                // exist, so a set code always wins. Example: with shortCode null and keyValues
                // holding id 86, the getter returns that entry's Value; without id 86 it returns
                // the null field.
                if (string.IsNullOrEmpty(this.shortCode) && this.keyValues != null)
                {
                    short shortCodeSchluesselID = 86;
                    if (this.keyValues.ContainsKey(shortCodeSchluesselID))
                    {
                        return this.keyValues[shortCodeSchluesselID].Value;
                    }
                }
                return this.shortCode;
            }
            set { this.shortCode = value; }
        }
		#endregion  public string ShortCode

		#region public bool Default
		/// <summary>
		/// Ist der AddOn-Schluessel für einen bestimmten Bereich der Default-Schluessel?
		/// </summary>
		public bool Default { get; set; }
		#endregion  public bool Default

		#region public LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue.KeyValue_V2[] KeyValuesArray
		/// <summary>
		/// Not binary-serialized, so neither the key values nor the ShortCode fallback survive a
		/// binary round trip.
		/// </summary>
		[System.NonSerialized]
		private Dictionary<short, KeyValue_V2> keyValues;
		/// <summary>
		/// Alle KeyValue-Schluesse
		/// </summary>
		[XmlIgnore, JsonIgnore]
		public Dictionary<short, KeyValue_V2> KeyValues
		{
			get { return this.keyValues; }
			set { this.keyValues = value; }
		}

		/// <summary>
		/// KeyValues
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue.KeyValue_V2[] KeyValuesArray
		{
			get
			{
				// Empty or unset reads as null, so XML and JSON omit the array.
				if (this.keyValues != null && this.keyValues.Count > 0)
				{
					KeyValue_V2[] result = new KeyValue_V2[this.keyValues.Count];
					int counter = 0;
					foreach (KeyValue_V2 keyValue in this.keyValues.Values)
					{
						result[counter++] = keyValue;
					}
					return result;
				}
				else return null;
			}
			set
			{
				// Always a fresh dictionary, even for null input; a repeated KeyID makes Add
				// throw.
				this.keyValues = new Dictionary<short, KeyValue_V2>();
				if (value != null && value.Length > 0)
				{
					foreach (KeyValue_V2 keyValue in value)
					{
						// Entries are keyed by the value's own KeyID, so id 86 lands where the
						// ShortCode fallback looks for it.
						this.keyValues.Add(keyValue.KeyID, keyValue);
					}
				}
			}
		}
		#endregion public LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue.KeyValue_V2[] KeyValuesArray
	}
}
