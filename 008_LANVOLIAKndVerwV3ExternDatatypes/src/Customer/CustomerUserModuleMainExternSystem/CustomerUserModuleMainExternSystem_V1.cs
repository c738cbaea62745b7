/*
 * Holds an external system's ID, description and Int16-keyed key values in the same
 * dictionary-plus-array layout used by the other module types. GetKey looks up one entry by enum,
 * and the two GetFrom_V2 overloads turn V2 objects, singly or as a dictionary, into this type.
 */
using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Helper;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainExternSystem
{
	/// <summary>
	/// Marked Obsolete with CustomerUserModuleMainExternSystem_V2 named as its replacement, so
	/// using it raises compiler warnings.
	/// </summary>
	[Serializable()]
	[Obsolete("CustomerUserModuleMainExternSystem_V2 seit dem 01.02.2011 verfuegbar, diese Version wird zum 31.01.2012 eingestellt")]
	public class CustomerUserModuleMainExternSystem_V1 : UpdatableEntry
	{
		#region SystemID: Int32

		/// <summary>
		/// Elementnummer
		/// </summary>
		public Int32 SystemID { get; set; }

		#endregion
		#region Description: string

		/// <summary>
		/// Beschreibung des Elementes.
		/// </summary>
		public string Description { get; set; }

		#endregion
		#region Keys: Dictionary(TInt16, KeyValue_V1)

		/// <summary>
		/// Liefert die dem KundenModul zugehörige Liste an KeyValues.
		/// </summary>
		[XmlIgnore()]
		[JsonIgnore()]
		public Dictionary<Int16, KeyValue.KeyValue_V1> Keys
		{
			get
			{
				return this._Keys;
			}
			set
			{
				this._Keys = value;
			}
		}
		[NonSerialized()]
		private System.Collections.Generic.Dictionary<short, KeyValue.KeyValue_V1> _Keys;

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public KeyValue.KeyValue_V1[] KeysArray
		{
			get
			{
				if (this._Keys != null && this._Keys.Count > 0)
				{
					KeyValue.KeyValue_V1[] data = new KeyValue.KeyValue_V1[this._Keys.Count];

					int i = 0;
					foreach (KeyValue.KeyValue_V1 item in this._Keys.Values)
					{
						data[i++] = item;
					}
					return data;
				}
				else
					return null;
			}
			set
			{
				// Setting null or an empty array leaves an empty dictionary here, not null.
				this._Keys = new Dictionary<short, KeyValue.KeyValue_V1>();

				if (value != null && value.Length > 0)
				{
					foreach (KeyValue.KeyValue_V1 item in value)
					{
						// KeyID is the dictionary key; a duplicate KeyID throws from Add.
						this._Keys.Add(item.KeyID, item);
					}
				}
			}
		}
		#endregion

		public KeyValue.KeyValue_V1 GetKey(Enums.EKey keyID)
		{
			// The enum is cast to short to match the dictionary's key type. The method returns
			// null both when the dictionary is unset and when the key is absent.
			if (this._Keys != null && this._Keys.ContainsKey((short)keyID))
			{
				return this.Keys[(short)keyID];

			}
			return null;
		}

        public static CustomerUserModuleMainExternSystem_V1 GetFrom_V2(CustomerUserModuleMainExternSystem_V2 v2Data)
        {
            // Null input gives null, not an empty object.
            if (v2Data == null)
            {
                return null;
            }

            // Copies Description and SystemID, and hands the V2 KeyValues dictionary to
            // KeyValue_V1.GetFrom_V2 for conversion.
            return new CustomerUserModuleMainExternSystem_V1()
            {
                Description = v2Data.Description,
                Keys = KeyValue.KeyValue_V1.GetFrom_V2(v2Data.KeyValues),
                SystemID = v2Data.SystemID
            };
        }

        public static Dictionary<int, CustomerUserModuleMainExternSystem_V1> GetFrom_V2(Dictionary<int, CustomerUserModuleMainExternSystem_V2> v2Datas)
        {
            // Only null input returns null; an empty dictionary passes this check and yields an
            // empty result.
            if (v2Datas == null || v2Datas.Count < 0)
            {
                return null;
            }

            Dictionary<int, CustomerUserModuleMainExternSystem_V1> dic = new Dictionary<int, CustomerUserModuleMainExternSystem_V1>();

            foreach (CustomerUserModuleMainExternSystem_V2 v2 in v2Datas.Values)
            {
                // Keys the result by each item's SystemID, not by the source key. The indexer
                // overwrites, so two items with SystemID 7 leave only the later one. A null value
                // throws NullReferenceException.
                dic[v2.SystemID] = CustomerUserModuleMainExternSystem_V1.GetFrom_V2(v2);
            }

            return dic;
        }
	}
}
