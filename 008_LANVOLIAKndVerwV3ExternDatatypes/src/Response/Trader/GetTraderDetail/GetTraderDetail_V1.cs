/*
 * Trader detail response holding five lookup tables: address key definitions, address types, main
 * modules, sub modules and roles. Each table lives in a private dictionary that binary, XML and
 * JSON serialization skip. A matching array property exposes the values for XML and JSON and
 * rebuilds the dictionary when assigned. All five array pairs behave alike: get returns a fresh
 * array, or null when the table is null or empty, and set always replaces the dictionary, indexing
 * each element by its own ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Trader.TraderModuleSub;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Trader.TraderModuleMain;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Trader.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Trader.GetTraders;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Trader.TraderAddressType;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Trader.TraderRole;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Trader.TraderModuleKeyDefinition;
using Newtonsoft.Json;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Trader.GetTraderDetail
{
    [Serializable]
    public class GetTraderDetail_V1
    {
        /// <summary>
        /// Backing stores for the five tables. [NonSerialized] keeps them out of binary
        /// serialization, so a binary copy comes back with all five null.
        /// </summary>
        [NonSerialized]
        private Dictionary<Int16, TraderModuleSub_V1> _ModuleSubs;
        [NonSerialized]
        private Dictionary<Int16, TraderModuleMain_V1> _ModuleMains;
        [NonSerialized]
        private Dictionary<Int16, TraderAddressType_V1> _AddressTypes;
        [NonSerialized]
        private Dictionary<Int16, TraderModuleKeyDefinition_V1> _AddressKeys;
        [NonSerialized]
        private Dictionary<Int32, TraderRole_V1> _Roles;

        /// <summary>
        /// Direct access to the key definitions keyed by KeyID. Setting it does not check that the
        /// keys match the elements' KeyID values.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public Dictionary<Int16, TraderModuleKeyDefinition_V1> AddressKeys
        {
            get
            {
                return this._AddressKeys;
            }
            set
            {
                this._AddressKeys = value;
            }
        }

        /// <summary>
        /// Serializable view of AddressKeys. Example: a dictionary holding key definitions 3 and 7
        /// reads back as a two-element array in enumeration order. An empty dictionary reads back
        /// as null, so an empty table and a missing one look the same on the wire.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public TraderModuleKeyDefinition_V1[] AddressKeysArray
        {
            get
            {
                if (_AddressKeys != null && _AddressKeys.Count > 0)
                {
                    TraderModuleKeyDefinition_V1[] tmp = new TraderModuleKeyDefinition_V1[_AddressKeys.Count];
                    Int32 i = 0;

                    foreach (TraderModuleKeyDefinition_V1 key in _AddressKeys.Values)
                    {
                        tmp[i++] = key;
                    }

                    return tmp;
                }

                return null;
            }
            set
            {
                // A fresh dictionary is built on every assignment and earlier entries are
                // discarded, so null or an empty array yields an empty dictionary rather than
                // null.
                _AddressKeys = new Dictionary<Int16, TraderModuleKeyDefinition_V1>();

                if (value != null && value.Length > 0)
                {
                    foreach (TraderModuleKeyDefinition_V1 addressKey in value)
                    {
                        // Add is used rather than the indexer, so two definitions sharing a KeyID
                        // throw ArgumentException instead of the later one silently winning.
                        _AddressKeys.Add(addressKey.KeyID, addressKey);
                    }
                }
            }
        }

        /// <summary>
        /// Address types keyed by AddressTypeID, with the same null-versus-empty behaviour as the
        /// other tables.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public Dictionary<Int16, TraderAddressType_V1> AddressTypes
        {
            get
            {
                return this._AddressTypes;
            }
            set
            {
                this._AddressTypes = value;
            }
        }

        /// <summary>
        /// Array form of AddressTypes. If a deserializer assigns the null that get produced for an
        /// empty table, the setter builds an empty dictionary from it.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public TraderAddressType_V1[] AddressTypesArray
        {
            get
            {
                if (_AddressTypes != null && _AddressTypes.Count > 0)
                {
                    TraderAddressType_V1[] tmp = new TraderAddressType_V1[_AddressTypes.Count];
                    Int32 i = 0;

                    foreach (TraderAddressType_V1 addressType in _AddressTypes.Values)
                    {
                        tmp[i++] = addressType;
                    }

                    return tmp;
                }

                return null;
            }
            set
            {
                _AddressTypes = new Dictionary<Int16, TraderAddressType_V1>();

                if (value != null && value.Length > 0)
                {
                    foreach (TraderAddressType_V1 addressType in value)
                    {
                        // Keyed by AddressTypeID; a repeated ID throws.
                        _AddressTypes.Add(addressType.AddressTypeID, addressType);
                    }
                }
            }
        }

        /// <summary>
        /// Main modules keyed by ModuleMainID.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public Dictionary<Int16, TraderModuleMain_V1> ModuleMains
        {
            get
            {
                return this._ModuleMains;
            }
            set
            {
                this._ModuleMains = value;
            }
        }

        /// <summary>
        /// Array form of ModuleMains, built the same way as AddressKeysArray.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public TraderModuleMain_V1[] ModuleMainsArray
        {
            get
            {
                if (_ModuleMains != null && _ModuleMains.Count > 0)
                {
                    TraderModuleMain_V1[] tmp = new TraderModuleMain_V1[_ModuleMains.Count];
                    Int32 i = 0;

                    foreach (TraderModuleMain_V1 module in _ModuleMains.Values)
                    {
                        tmp[i++] = module;
                    }

                    return tmp;
                }

                return null;
            }
            set
            {
                _ModuleMains = new Dictionary<Int16, TraderModuleMain_V1>();

                if (value != null && value.Length > 0)
                {
                    foreach (TraderModuleMain_V1 mainModule in value)
                    {
                        // Keyed by ModuleMainID; duplicates throw from Add.
                        _ModuleMains.Add(mainModule.ModuleMainID, mainModule);
                    }
                }
            }
        }

        /// <summary>
        /// Sub modules keyed by ModuleSubID.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public Dictionary<Int16, TraderModuleSub_V1> ModuleSubs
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
        /// Array form of ModuleSubs. Each read allocates and fills a new array, so replacing an
        /// element of the returned array leaves the dictionary unchanged.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public TraderModuleSub_V1[] ModuleSubsArray
        {
            get
            {
                if (_ModuleSubs != null && _ModuleSubs.Count > 0)
                {
                    TraderModuleSub_V1[] tmp = new TraderModuleSub_V1[_ModuleSubs.Count];
                    Int32 i = 0;

                    foreach (TraderModuleSub_V1 module in _ModuleSubs.Values)
                    {
                        tmp[i++] = module;
                    }

                    return tmp;
                }

                return null;
            }
            set
            {
                _ModuleSubs = new Dictionary<Int16, TraderModuleSub_V1>();

                if (value != null && value.Length > 0)
                {
                    foreach (TraderModuleSub_V1 subModule in value)
                    {
                        // Keyed by ModuleSubID; duplicates throw.
                        _ModuleSubs.Add(subModule.ModuleSubID, subModule);
                    }
                }
            }
        }

        /// <summary>
        /// Roles use an Int32 key, unlike the Int16 keys of the other four tables.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public Dictionary<Int32, TraderRole_V1> Roles
        {
            get
            {
                return this._Roles;
            }
            set
            {
                this._Roles = value;
            }
        }

        /// <summary>
        /// Array form of Roles, returning null for an empty table like the others.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public TraderRole_V1[] RolesArray
        {
            get
            {
                if (_Roles != null && _Roles.Count > 0)
                {
                    TraderRole_V1[] tmp = new TraderRole_V1[_Roles.Count];
                    Int32 i = 0;

                    foreach (TraderRole_V1 role in _Roles.Values)
                    {
                        tmp[i++] = role;
                    }

                    return tmp;
                }

                return null;
            }
            set
            {
                _Roles = new Dictionary<Int32, TraderRole_V1>();

                if (value != null && value.Length > 0)
                {
                    foreach (TraderRole_V1 role in value)
                    {
                        // Keyed by RoleID. Because _Roles was replaced before the loop, a
                        // duplicate RoleID throws and leaves the dictionary holding only the roles
                        // added before it.
                        _Roles.Add(role.RoleID, role);
                    }
                }
            }
        }
    }
}
