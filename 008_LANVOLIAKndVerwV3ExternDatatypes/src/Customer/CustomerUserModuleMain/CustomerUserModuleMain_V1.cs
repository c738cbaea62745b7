/*
 * Describes one main module by its Int16 ID and description, and holds its addresses and external
 * systems. Each collection is a dictionary field with two faces: a dictionary property hidden from
 * XML and JSON, and a hidden array property through which serializers read and write it. Reading
 * an array property returns null for a missing or empty dictionary, otherwise a new array of the
 * stored items. Writing one rebuilds the dictionary keyed by each item's own ID.
 */
using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddress;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainExternSystem;
using Newtonsoft.Json;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleBase;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMain
{
	/// <summary>
	/// Definiert eine Haupt-Module
	/// </summary>
	[Serializable()]
	public class CustomerUserModuleMain_V1 : CustomerUserModuleBase_V1
	{
		#region ModuleMainID: Int16

		/// <summary>
		/// ModuleMainID
		/// </summary>
		public Int16 ModuleMainID { get; set; }

		#endregion
		#region Description: string

		/// <summary>
		/// Beschreibung
		/// </summary>
		public string Description { get; set; }

		#endregion

        #region Addresses: Dictionary(Of Int16, CustomerUserModuleMainAddress_V2)

        /// <summary>
        /// item[AddressTypeID]
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        public System.Collections.Generic.Dictionary<short, CustomerUserModuleMainAddress.CustomerUserModuleMainAddress_V2> Addresses
        {
            // Returns the shared field, which AddressesArray also reads; it is null until
            // something assigns it.
            get
            {
                return this._Addresses;
            }
            set
            {
                // Keeps the caller's dictionary by reference, without checking that its keys equal
                // each item's AddressTypeID.
                this._Addresses = value;
            }
        }
        /// <summary>
        /// Field-based formatters skip this field, so only XML or JSON transport through
        /// AddressesArray carries the addresses.
        /// </summary>
        [NonSerialized()]
        private System.Collections.Generic.Dictionary<short, CustomerUserModuleMainAddress.CustomerUserModuleMainAddress_V2> _Addresses;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public CustomerUserModuleMainAddress.CustomerUserModuleMainAddress_V2[] AddressesArray
        {
            get
            {
                // An empty dictionary reads as null, the same as one that was never set.
                if (this._Addresses != null && this._Addresses.Count > 0)
                {
                    // A fresh array on each read: changing its slots does not touch the
                    // dictionary, but the items are shared objects.
                    CustomerUserModuleMainAddress.CustomerUserModuleMainAddress_V2[] data = new CustomerUserModuleMainAddress.CustomerUserModuleMainAddress_V2[this._Addresses.Count];

                    int i = 0;
                    foreach (CustomerUserModuleMainAddress.CustomerUserModuleMainAddress_V2 item in this._Addresses.Values)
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
                // The previous dictionary is discarded before the input is checked, so assigning
                // null leaves an empty dictionary.
                this._Addresses = new Dictionary<short, CustomerUserModuleMainAddress.CustomerUserModuleMainAddress_V2>();

                if (value != null && value.Length > 0)
                {
                    foreach (CustomerUserModuleMainAddress.CustomerUserModuleMainAddress_V2 item in value)
                    {
                        // AddressTypeID is the key; two addresses of the same type make Add throw
                        // and stop the load part-way through.
                        this._Addresses.Add(item.AddressTypeID, item);
                    }
                }
            }
        }
        #endregion

        #region ExternSystems: Dictionary(Of Int32, CustomerUserModuleMainExternSystem_V2)

        /// <summary>
        /// item[SystemID]
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        public Dictionary<Int32, CustomerUserModuleMainExternSystem_V2> ExternSystems
        {
            get
            {
                // Returns the same field that ExternSystemsArray copies from.
                return this._ExternSystems;
            }
            set
            {
                this._ExternSystems = value;
            }
        }
        [NonSerialized()]
        private System.Collections.Generic.Dictionary<int, CustomerUserModuleMainExternSystem_V2> _ExternSystems;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public CustomerUserModuleMainExternSystem_V2[] ExternSystemsArray
        {
            get
            {
                // Null and empty both produce null, matching AddressesArray.
                if (this._ExternSystems != null && this._ExternSystems.Count > 0)
                {
                    CustomerUserModuleMainExternSystem_V2[] data = new CustomerUserModuleMainExternSystem_V2[this._ExternSystems.Count];

                    int i = 0;
                    foreach (CustomerUserModuleMainExternSystem_V2 item in this._ExternSystems.Values)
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
                // Keys are Int32 SystemIDs here, while addresses use Int16 keys.
                this._ExternSystems = new Dictionary<int, CustomerUserModuleMainExternSystem_V2>();

                if (value != null && value.Length > 0)
                {
                    foreach (CustomerUserModuleMainExternSystem_V2 item in value)
                    {
                        // A repeated SystemID throws ArgumentException, and a null item throws
                        // NullReferenceException.
                        this._ExternSystems.Add(item.SystemID, item);
                    }
                }
            }
        }
        #endregion
	}
}
