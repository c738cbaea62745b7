/*
 * Keeps a user module's demo and full periods as optional dates, and indexes its add-ons by
 * AddOnID and its key values by KeyID. Each collection has a dictionary property for code and an
 * array property for XML and JSON; the array is built from the dictionary on read and turned back
 * into a fresh dictionary on write. Both dictionaries go into binary output directly, and because
 * they are optional fields they stay null when read from a stream that lacks them. CDate is hidden
 * from XML and JSON, but its backing field is binary-serialized with the rest.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;

using LANVOLIA.KndVerw.V3.Extern.Datatypes.Helper;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleBase
{
	/// <summary>
	/// Carries the demo and full periods plus the add-ons and key values of a user module. The
	/// dictionaries travel in XML and JSON through their array forms.
	/// </summary>
	[Serializable]
	public class CustomerUserModuleBase_V1 : UpdatableEntry
	{
		#region public System.Nullable<DateTime> DemoFrom
		/// <summary>
		/// Start der Demo-Periode
		/// </summary>
		public Nullable<DateTime> DemoFrom { get; set; }
		#endregion  public System.Nullable<DateTime> DemoFrom

		#region public System.Nullable<DateTime> DemoTo
		/// <summary>
		/// Ende der Demo-Periode
		/// </summary>
		public Nullable<DateTime> DemoTo { get; set; }
		#endregion  public System.Nullable<DateTime> DemoTo

		#region public System.Nullable<DateTime> FullFrom
		/// <summary>
		/// Start der Full-Periode
		/// </summary>
		public Nullable<DateTime> FullFrom { get; set; }
		#endregion  public System.Nullable<DateTime> FullFrom

		#region public System.Nullable<DateTime> FullTo
		/// <summary>
		/// Ende der Full-Periode
		/// </summary>
		public Nullable<DateTime> FullTo { get; set; }
		#endregion  public System.Nullable<DateTime> FullTo

        #region internal DateTime CDate
        /// <summary>
        /// Datum des site-Aufrufes
        /// </summary>
        [XmlIgnore, JsonIgnore]
        internal DateTime CDate { get; set; }
        #endregion internal DateTime CDate

        #region public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn.CustomerUserModuleAddOn_V1[] AddOnsArray
        /// <summary>
        /// Binary-serialized with the module; XML and JSON carry the add-ons through AddOnsArray.
        /// </summary>
        [OptionalField]
        private Dictionary<short, CustomerUserModuleAddOn_V1> _AddOns = null;
        /// <summary>
        /// Alle Addons
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public Dictionary<short, CustomerUserModuleAddOn_V1> AddOns
        {
            // Hands out the live dictionary, not a copy, so changes made through it show up in
            // AddOnsArray on the next read.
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
                // A null or empty dictionary is reported as null, so an empty add-on set leaves no
                // array in XML or JSON.
                if (this._AddOns != null && this._AddOns.Count > 0)
                {
                    LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn.CustomerUserModuleAddOn_V1[] result = new CustomerUserModuleAddOn_V1[this._AddOns.Count];
                    int counter = 0;
                    // The elements are the same add-on instances, in dictionary enumeration order.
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
                // Replacing, not merging: the previous dictionary is dropped even when value is
                // null, which leaves an empty one.
                this._AddOns = new Dictionary<short, CustomerUserModuleAddOn_V1>();
                if (value != null && value.Length > 0)
                {
                    foreach (CustomerUserModuleAddOn_V1 customerUserModuleAddOn in value)
                    {
                        // Keyed by each add-on's AddOnID. Two add-ons with one id make Add throw
                        // an ArgumentException and leave a partly filled dictionary behind.
                        this._AddOns.Add(customerUserModuleAddOn.AddOnID, customerUserModuleAddOn);
                    }
                }
            }
        }
        #endregion public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn.CustomerUserModuleAddOn_V1[] AddOnsArray

        #region public LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue.KeyValue_V2[] KeyValuesArray
        /// <summary>
        /// Binary-serialized with the module; XML and JSON carry the values through KeyValuesArray.
        /// </summary>
        [OptionalField]
		private Dictionary<short, KeyValue_V2> _KeyValues;
		/// <summary>
		/// Alle KeyValue-Schluesse
		/// </summary>
		[XmlIgnore, JsonIgnore]
		public Dictionary<short, KeyValue_V2> KeyValues
		{
			// Also a live dictionary; the array view below is rebuilt from it on every read.
			get { return this._KeyValues; }
			set { this._KeyValues = value; }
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
				// Same rule as AddOnsArray: empty or unset reads as null.
				if (this._KeyValues != null && this._KeyValues.Count > 0)
				{
					KeyValue_V2[] result = new KeyValue_V2[this._KeyValues.Count];
					int counter = 0;
					foreach (KeyValue_V2 keyValue in this._KeyValues.Values)
					{
						result[counter++] = keyValue;
					}
					// A new array on each read, so resizing or reassigning it never touches the
					// dictionary.
					return result;
				}
				else return null;
			}
			set
			{
				// Always a new dictionary. Entries are keyed by KeyID, and a duplicate KeyID
				// throws after the earlier entries are stored.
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
		#endregion public LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue.KeyValue_V2[] KeyValuesArray
	}
}
