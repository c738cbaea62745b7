/*
 * Holds one customer user's record fields together with keyed collections of main modules,
 * sub-modules and roles, plus two internal demo collections. Each collection lives in a dictionary
 * field that serves two properties: a dictionary property hidden from XML and JSON serializers,
 * and an array property that those serializers use instead. Reading an array property copies the
 * dictionary's values into a new array, or returns null when nothing is stored. Writing one builds
 * a fresh dictionary keyed by each item's own ID, so both properties always show the same field.
 */
using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMain;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleSub;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserRole;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserParameter;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Helper;
using System.Xml.Serialization;
using Newtonsoft.Json;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUser
{
	/// <summary>
	/// Datenstruktur für Identifizierung und Authentifizierung einer IKnd-Nr. am DatenPooling-Webservice.
	/// </summary>
	[Serializable()]
	public class CustomerUser_V1 : UpdatableEntry
	{
        #region Ctor/Imp: CustomerUser_V1

        /// <summary>
        /// Name: CustomerUser_V1
        /// Beschreibung: CustomerUser_V1
        /// </summary>
        public CustomerUser_V1()
		{

		}
		#endregion

        #region LfdNr: Nullable<short>

        /// <summary>
        /// Name: LfdNr
        /// Beschreibung: LfdNr
        /// </summary>
        public Nullable<short> LfdNr { get; set; }

        #endregion
        #region CDate: DateTime

        /// <summary>
        /// Name: CDate
        /// Beschreibung: CDate
        /// </summary>
        public DateTime CDate { get; set; }

        #endregion
        #region UDate: DateTime

        /// <summary>
        /// Name: UDate
        /// Beschreibung: UDate
        /// </summary>
        public DateTime UDate { get; set; }

        #endregion
        #region UUser: string

        /// <summary>
        /// Name: UUser
        /// Beschreibung: UUser
        /// </summary>
        public string UUser { get; set; }

        #endregion
        #region Delete: bool

        /// <summary>
        /// Name: Delete
        /// Beschreibung: Delete
        /// </summary>
        public bool Delete { get; set; }

        #endregion



        #region ModuleMain: Dictionary<Int16, CustomerUserModuleMain_V1>
        /// <summary>
        /// item[ModuleMainID]
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        public Dictionary<Int16, CustomerUserModuleMain_V1> ModuleMains
        {
            // Returns the backing field itself, so changes made through this dictionary are what
            // ModuleMainsArray reads; it stays null until a setter runs, because the constructor
            // does not create it.
            get
            {
                return this._ModuleMains;
            }
            set
            {
                // Stores the given dictionary by reference; unlike the array setter, it does not
                // check that each key matches the item's ModuleMainID.
                this._ModuleMains = value;
            }
        }
        /// <summary>
        /// Formatters that work on fields skip this field, so a binary-serialized copy carries no
        /// main modules; XML and JSON reach them only through ModuleMainsArray.
        /// </summary>
        [NonSerialized()]
        private System.Collections.Generic.Dictionary<short, CustomerUserModuleMain_V1> _ModuleMains;


        /// <summary>
        /// Hidden from designers and IntelliSense; it exists so that serializers that ignore the
        /// dictionary can still read and write the collection as a plain array.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public CustomerUserModuleMain_V1[] ModuleMainsArray
        {
            get
            {
                // Null and empty dictionaries both read as null. Passing that null back into the
                // setter gives a new empty dictionary, not null.
                if (this._ModuleMains != null && this._ModuleMains.Count > 0)
                {
                    // A new array sized to Count is filled in the dictionary's enumeration order
                    // on every read, so replacing its slots leaves the dictionary unchanged,
                    // although the items are the same objects.
                    CustomerUserModuleMain_V1[] data = new CustomerUserModuleMain_V1[this._ModuleMains.Count];

                    int i = 0;
                    foreach (CustomerUserModuleMain_V1 item in this._ModuleMains.Values)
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
                // The field is replaced before any item is looked at, so the old content is
                // dropped even for null or empty input, and an exception part-way through leaves a
                // partly filled dictionary.
                this._ModuleMains = new Dictionary<short, CustomerUserModuleMain_V1>();

                if (value != null && value.Length > 0)
                {
                    foreach (CustomerUserModuleMain_V1 item in value)
                    {
                        // Add throws ArgumentException on a repeated ID: for two items with
                        // ModuleMainID 3, the first is stored, the second throws and later items
                        // are never added. A null item throws NullReferenceException here.
                        this._ModuleMains.Add(item.ModuleMainID, item);
                    }
                }
            }
        }
        #endregion

        #region ModuleSub: Dictionary<Int16, CustomerUserModuleSub_V1>
        /// <summary>
        /// item[ModuleSubID]
        /// </summary>
        [XmlIgnore()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public Dictionary<Int16, CustomerUserModuleSub_V1> ModuleSubs
        {
            get
            {
                return this._ModuleSubs;
            }
            set
            {
                this._ModuleSubs = value;
            }
        }
        /// <summary>
        /// Skipped by field-based formatters in the same way as _ModuleMains; ModuleSubsArray is
        /// the serialized path.
        /// </summary>
        [NonSerialized()]
        private System.Collections.Generic.Dictionary<short, CustomerUserModuleSub.CustomerUserModuleSub_V1> _ModuleSubs;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public CustomerUserModuleSub_V1[] ModuleSubsArray
        {
            get
            {
                // Follows the same rules as ModuleMainsArray: null for an empty or missing
                // dictionary, and a fresh copy otherwise.
                if (this._ModuleSubs != null && this._ModuleSubs.Count > 0)
                {
                    CustomerUserModuleSub_V1[] data = new CustomerUserModuleSub_V1[this._ModuleSubs.Count];

                    int i = 0;
                    foreach (CustomerUserModuleSub_V1 item in this._ModuleSubs.Values)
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
                this._ModuleSubs = new Dictionary<short, CustomerUserModuleSub_V1>();

                if (value != null && value.Length > 0)
                {
                    foreach (CustomerUserModuleSub_V1 item in value)
                    {
                        // Keyed by ModuleSubID, so a repeated sub-module ID stops the load with
                        // ArgumentException.
                        this._ModuleSubs.Add(item.ModuleSubID, item);
                    }
                }
            }
        }
        #endregion

        #region Roles: Dictionary<Int32, CustomerUserRole_V1>
        /// <summary>
        /// item[RoleID]
        /// </summary>
        [XmlIgnore()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public Dictionary<Int32, CustomerUserRole_V1> Roles
        {
            // Role keys are Int32 RoleIDs, while the module collections use Int16 keys.
            get
            {
                return _Roles;
            }
            set
            {
                _Roles = value;
            }
        }
        [NonSerialized()]
        private System.Collections.Generic.Dictionary<int, CustomerUserRole_V1> _Roles;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public CustomerUserRole_V1[] RolesArray
        {
            get
            {
                if (this._Roles != null && this._Roles.Count > 0)
                {
                    CustomerUserRole_V1[] data = new CustomerUserRole_V1[this._Roles.Count];

                    int i = 0;
                    foreach (CustomerUserRole_V1 item in this._Roles.Values)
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
                // Builds a new dictionary on every assignment, exactly as the module array setters
                // do.
                this._Roles = new Dictionary<Int32, CustomerUserRole_V1>();

                if (value != null && value.Length > 0)
                {
                    foreach (CustomerUserRole_V1 item in value)
                    {
                        // RoleID becomes the key. Two roles sharing an ID make Add throw, and the
                        // roles before them stay loaded.
                        this._Roles.Add(item.RoleID, item);
                    }
                }
            }
        }
        #endregion

		#region ModuleSubs mit CustomerUserHasModuleSub = false (nur internes Demo-Verfahren: Ignorieren der Verfahrenshierarchie)
		/// <summary>
		/// Being internal, this and the other demo members are not written by XmlSerializer or by
		/// Json.NET's default settings, which handle only public members, and the ignore attributes
		/// exclude them as well.
		/// </summary>
		[XmlIgnore()]
		[Newtonsoft.Json.JsonIgnoreAttribute()]
		internal Dictionary<Int16, CustomerUserModuleSub_V1> ModuleSubsDemo
		{
			get
			{
				return _ModuleSubsDemo;
			}
			set
			{
				_ModuleSubsDemo = value;
			}
		}
		/// <summary>
		/// A separate dictionary from _ModuleSubs; nothing in this class copies entries between the
		/// two.
		/// </summary>
		[NonSerialized()]
		private System.Collections.Generic.Dictionary<short, CustomerUserModuleSub.CustomerUserModuleSub_V1> _ModuleSubsDemo;


		[XmlIgnore()]
		[Newtonsoft.Json.JsonIgnoreAttribute()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		internal CustomerUserModuleSub_V1[] ModuleSubsDemoArray
		{
			get
			{
				// Same behaviour as ModuleSubsArray: null when empty, otherwise a new array of the
				// stored items.
				if (this._ModuleSubsDemo != null && this._ModuleSubsDemo.Count > 0)
				{
					CustomerUserModuleSub_V1[] data = new CustomerUserModuleSub_V1[this._ModuleSubsDemo.Count];

					int i = 0;
					foreach (CustomerUserModuleSub_V1 item in this._ModuleSubsDemo.Values)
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
				this._ModuleSubsDemo = new Dictionary<short, CustomerUserModuleSub_V1>();

				if (value != null && value.Length > 0)
				{
					foreach (CustomerUserModuleSub_V1 item in value)
					{
						// Keys by ModuleSubID; a duplicate ID throws and leaves the partial
						// dictionary in _ModuleSubsDemo.
						this._ModuleSubsDemo.Add(item.ModuleSubID, item);
					}
				}
			}
		}
		#endregion
		#region ModuleMains mit CustomerUserHasModuleSub = false (nur internes Demo-Verfahren: Ignorieren der Verfahrenshierarchie)
		/// <summary>
		/// Independent of ModuleMains; it is filled only through this property or
		/// ModuleMainsDemoArray.
		/// </summary>
		[XmlIgnore()]
		[Newtonsoft.Json.JsonIgnoreAttribute()]
		internal Dictionary<Int16, CustomerUserModuleMain_V1> ModuleMainsDemo
		{
			get
			{
				return _ModuleMainsDemo;
			}
			set
			{
				_ModuleMainsDemo = value;
			}
		}
		[NonSerialized()]
		private System.Collections.Generic.Dictionary<short, CustomerUserModuleMain_V1> _ModuleMainsDemo;


		[XmlIgnore()]
		[Newtonsoft.Json.JsonIgnoreAttribute()]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		internal CustomerUserModuleMain_V1[] ModuleMainsDemoArray
		{
			get
			{
				if (this._ModuleMainsDemo != null && this._ModuleMainsDemo.Count > 0)
				{
					CustomerUserModuleMain_V1[] data = new CustomerUserModuleMain_V1[this._ModuleMainsDemo.Count];

					int i = 0;
					foreach (CustomerUserModuleMain_V1 item in this._ModuleMainsDemo.Values)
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
				// Assigning null or an empty array leaves an empty dictionary here rather than
				// null.
				this._ModuleMainsDemo = new Dictionary<short, CustomerUserModuleMain_V1>();

				if (value != null && value.Length > 0)
				{
					foreach (CustomerUserModuleMain_V1 item in value)
					{
						// A repeated ModuleMainID throws ArgumentException from Add.
						this._ModuleMainsDemo.Add(item.ModuleMainID, item);
					}
				}
			}
		}
		#endregion
	}
}
