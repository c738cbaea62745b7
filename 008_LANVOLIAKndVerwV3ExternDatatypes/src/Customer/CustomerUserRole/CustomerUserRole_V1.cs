using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue;
using System.Xml.Serialization;
using Newtonsoft.Json;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Helper;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserRole
{
	/// <summary>
	/// A role with the sub-services it may use and its key values. An empty ModuleSubs list means
	/// all services are allowed, per its documentation.
	/// </summary>
	[Serializable()]
	public class CustomerUserRole_V1 : UpdatableEntry
	{
		#region RoleID: Int32
		/// <summary>
		/// Identifizierung einer Rolle
		/// </summary>
		public Int32 RoleID { get; set; }
		#endregion
		#region Description: string
		/// <summary>
		/// Beschreibung einer Rolle
		/// </summary>
		public string Description { get; set; }
		#endregion
		#region ModuleSubs: List(Of Int16)
		/// <summary>
		/// Schlüsselelement für den Dienst das für diese Rolle verwendet werden darf. (siehe GetInfo Tabelle ModuleSub).
		/// Falls diese Liste leer ist, sind alle Dienste für die Rolle zugelässig.
		/// </summary>
		public List<Int16> ModuleSubs { get; set; }
		#endregion
		#region KeyValues: Dictionary(of Int16, KeyValue_V2)
		/// <summary>
		/// Liste der Parameter (hier alle die sich auf Key's beziehen) die für einen bestimmten Dienst zugelässig sind. (siehe GetInfo Tabelle ModuleKey) 
		/// </summary>
		[XmlIgnore()]
		[JsonIgnore()]
		public Dictionary<Int16, KeyValue.KeyValue_V2> KeyValues
		{
			// Keyed by KeyID; serialized only through KeyValuesArray.
			get
			{
				return _KeyValues;
			}
			set
			{
				_KeyValues = value;
			}
		}
		[NonSerialized()]
		private System.Collections.Generic.Dictionary<short, KeyValue.KeyValue_V2> _KeyValues;

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public KeyValue.KeyValue_V2[] KeyValuesArray
		{
			get
			{
				// Null or empty both serialize as null.
				if (this._KeyValues != null && this._KeyValues.Count > 0)
				{
					KeyValue.KeyValue_V2[] data = new KeyValue.KeyValue_V2[this._KeyValues.Count];

					int i = 0;
					foreach (KeyValue.KeyValue_V2 item in this._KeyValues.Values)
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
				// Always replaced with a new dictionary, so null input leaves it empty rather than
				// null.
				this._KeyValues = new Dictionary<short, KeyValue.KeyValue_V2>();

				if (value != null && value.Length > 0)
				{
					foreach (KeyValue.KeyValue_V2 item in value)
					{
						// Duplicate KeyIDs throw ArgumentException on Add.
						this._KeyValues.Add(item.KeyID, item);
					}
				}
			}
		}
		#endregion

		#region GetKeyValue: KeyValue_V2
		/// <summary>
		/// liefereKeyValue_V2 zur KeyID falls vorhanden, ansonsten nothing.
		/// </summary>
		/// <param name="keyID"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public KeyValue.KeyValue_V2 GetKeyValue(EKey keyID)
		{
			// The enum is cast to short to match the dictionary key; an EKey value outside the
			// short range would wrap and could match a different key.
			if ((this._KeyValues != null) && this._KeyValues.ContainsKey(((short)keyID)))
			{
				return KeyValues[((short)keyID)];
			}
			// Returns null when the dictionary is null or the key is absent; callers must check.
			return null;
		}
		#endregion
	}
}
