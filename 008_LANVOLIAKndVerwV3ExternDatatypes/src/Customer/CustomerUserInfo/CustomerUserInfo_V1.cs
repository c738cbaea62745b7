/*
 * Presents customer user data in an older shape built on top of a CustomerUserInfo_V2 object. The
 * constructor copies a few scalar values at once, while the address, add-on, extern-system and key
 * collections, the module strings and masks, the customer number and the trader are read from the
 * wrapped object on first access and cached in private fields. Each collection has a dictionary
 * view and an array view, and the array view is built from, or rebuilds, the dictionary. Lookup
 * methods go through these lazy properties, and the call, alert and statistic methods pass
 * straight through to the wrapped object.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Text;

using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddress;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddOn;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddOnKey;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainExternSystem;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleSub;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue;

using Newtonsoft.Json;
#endregion // Using Directives


namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserInfo
{
    [Serializable]
    [Obsolete("CustomerUserInfo_V2 seit dem 01.02.2011 verfuegbar, diese Version wird zum 31.01.2012 eingestellt")]
    public class CustomerUserInfo_V1
    {
        #region NonSerialized Attributes

        /// <summary>
        /// None of these fields are written by binary serialization. After a round trip only the
        /// auto-properties Guid, Language, ModuleMain, LfdNr and IKndNr keep their values, and with
        /// the wrapped object gone too, the lazy getters have nothing to load from.
        /// </summary>
        [NonSerialized]
        private Dictionary<short, CustomerUserModuleMainAddress_V1> _Addresses;
        [NonSerialized]
        private Dictionary<short, CustomerUserModuleMainAddOn_V1> _AddOns;
        [NonSerialized]
        private Dictionary<int, CustomerUserModuleMainExternSystem_V1> _ExternSystems;
        [NonSerialized]
        private Dictionary<short, KeyValue_V1> _Keys;
        /// <summary>
        /// This is the source for every lazy getter. Because it is readonly it is fixed at
        /// construction, and it stays null for instances made with the parameterless constructor.
        /// </summary>
        [NonSerialized]
        private readonly CustomerUserInfo_V2 _InternalCustomerUserInfo;
        [NonSerialized]
        private string _TraderModulesArr;
        [NonSerialized]
        private string _UserModulesArr;
        /// <summary>
        /// These fields are nullable so that a value not yet loaded can be told apart from a real
        /// zero. The public getters map a missing value to 0 or -1.
        /// </summary>
        [NonSerialized]
        private long? traderModules;
        [NonSerialized]
        private long? userModules;
        [NonSerialized]
        private int? trader;
        [NonSerialized]
        private string customerNo;

        #endregion // NonSerialized Attributes


        #region Public Constructors

        /// <summary>
        /// Leaves the wrapped object null, so each lazy getter returns only what was set directly.
        /// The pass-through methods need an instance built with the other constructor.
        /// </summary>
        public CustomerUserInfo_V1()
        {

        }

        /// <summary>
        /// A null argument is accepted and gives an instance that behaves like one from the
        /// parameterless constructor.
        /// </summary>
        public CustomerUserInfo_V1(CustomerUserInfo_V2 internalCustomerUserInfo)
        {
            _InternalCustomerUserInfo = internalCustomerUserInfo;
            if (internalCustomerUserInfo != null)
            {
                // Only these five values are copied here; every other value is fetched from the
                // stored object when it is first read.
                Guid = internalCustomerUserInfo.Guid;
                IKndNr = internalCustomerUserInfo.IKndNr;
                Language = internalCustomerUserInfo.Language;
                LfdNr = internalCustomerUserInfo.LfdNr;
                ModuleMain = internalCustomerUserInfo.ModuleMain;
            }
        }

        #endregion // Public Constructors


        #region Public Properties

        /// <summary>
        /// Excluded from XML and JSON output, which carry the addresses through AddressesArray
        /// instead.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlIgnore]
        [JsonIgnore]
        public Dictionary<short, CustomerUserModuleMainAddress_V1> Addresses
        {
            get
            {
                // Loads only while the cache is null. Once any value, even an empty dictionary,
                // has been assigned, the wrapped object is no longer read.
                if ((_Addresses == null) && (_InternalCustomerUserInfo != null))
                    _Addresses = CustomerUserModuleMainAddress_V1.GetFrom_V2(_InternalCustomerUserInfo.Addresses);
                return _Addresses;
            }
            set { _Addresses = value; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public CustomerUserModuleMainAddress_V1[] AddressesArray
        {
            get 
            {
                // A missing or empty dictionary yields null rather than an empty array. Otherwise
                // the array follows the dictionary's enumeration order.
                if ((Addresses != null) && (Addresses.Count > 0))
                {
                    CustomerUserModuleMainAddress_V1[] ar = new CustomerUserModuleMainAddress_V1[Addresses.Count];
                    int i = 0;
                    foreach (CustomerUserModuleMainAddress_V1 value in Addresses.Values)
                        ar[i++] = value;
                    return ar;
                }
                return null;
            }
            set 
            {                
                // Goes through the Addresses setter, so the cache is replaced and lazy loading
                // stops even when value is null. Each item is keyed by its AddressTypeID, and two
                // items of the same type make Dictionary.Add throw.
                Addresses = new Dictionary<short, CustomerUserModuleMainAddress_V1>();
                if ((value != null) && (value.Length > 0))
                    foreach (CustomerUserModuleMainAddress_V1 addressItem in value)
                        Addresses.Add(addressItem.AddressTypeID, addressItem);
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlIgnore]
        [JsonIgnore]
        public Dictionary<short, CustomerUserModuleMainAddOn_V1> AddOns
        {
            get
            {
                // Same lazy pattern as Addresses, filled from the wrapped object's AddOns
                // collection.
                if ((_AddOns == null) && (_InternalCustomerUserInfo != null))
                    _AddOns = CustomerUserModuleMainAddOn_V1.GetFrom_V2(_InternalCustomerUserInfo.AddOns);
                return _AddOns;
            }
            set { _AddOns = value; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public CustomerUserModuleMainAddOn_V1[] AddOnsArray
        {
            get
            {
                if ((AddOns != null) && (AddOns.Count > 0))
                {
                    CustomerUserModuleMainAddOn_V1[] ar = new CustomerUserModuleMainAddOn_V1[AddOns.Count];
                    int i = 0;
                    foreach (CustomerUserModuleMainAddOn_V1 value in AddOns.Values)
                        ar[i++] = value;
                    return ar;
                }
                return null;
            }
            set
            {
                // Keyed by AddOnID, so duplicate add-on IDs in the array throw. A null or empty
                // array leaves an empty dictionary in place.
                AddOns = new Dictionary<short, CustomerUserModuleMainAddOn_V1>();
                if ((value != null) && (value.Length > 0))
                    foreach (CustomerUserModuleMainAddOn_V1 addOnItem in value)
                        AddOns.Add(addOnItem.AddOnID, addOnItem);
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlIgnore]
        [JsonIgnore]
        public Dictionary<int, CustomerUserModuleMainExternSystem_V1> ExternSystems
        {
            get
            {
                // Unlike the other collections, this one is keyed by an int system ID rather than
                // a short.
                if ((_ExternSystems == null) && (_InternalCustomerUserInfo != null))
                    _ExternSystems = CustomerUserModuleMainExternSystem_V1.GetFrom_V2(_InternalCustomerUserInfo.ExternSystems);
                return _ExternSystems;
            }
            set { _ExternSystems = value; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public CustomerUserModuleMainExternSystem_V1[] ExternSystemsArray
        {
            get
            {
                if ((ExternSystems != null) && (ExternSystems.Count > 0))
                {
                    CustomerUserModuleMainExternSystem_V1[] ar = new CustomerUserModuleMainExternSystem_V1[ExternSystems.Count];
                    int i = 0;
                    foreach (CustomerUserModuleMainExternSystem_V1 value in ExternSystems.Values)
                        ar[i++] = value;
                    return ar;
                }
                return null;
            }
            set
            {
                // Keyed by SystemID; a repeated ID in the array makes Add throw.
                ExternSystems = new Dictionary<int, CustomerUserModuleMainExternSystem_V1>();
                if ((value != null) && (value.Length > 0))
                    foreach (CustomerUserModuleMainExternSystem_V1 externSystemItem in value)
                        ExternSystems.Add(externSystemItem.SystemID, externSystemItem);
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlIgnore]
        [JsonIgnore]
        public Dictionary<short, KeyValue_V1> Keys
        {
            get
            {
                // Built from the wrapped object's KeyValues collection, not from a collection
                // named Keys.
                if ((_Keys == null) && (_InternalCustomerUserInfo != null))
                    _Keys = KeyValue_V1.GetFrom_V2(_InternalCustomerUserInfo.KeyValues);
                return _Keys; 
            }
            set { _Keys = value; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public KeyValue_V1[] KeysArray
        {
            get
            {
                if ((Keys != null) && (Keys.Count > 0))
                {
                    KeyValue_V1[] ar = new KeyValue_V1[Keys.Count];
                    int i = 0;
                    foreach (KeyValue_V1 value in Keys.Values)
                        ar[i++] = value;
                    return ar;
                }
                return null;
            }
            set
            {
                // Keyed by KeyID, so a repeated key ID in the array throws, and a null array
                // leaves an empty dictionary.
                Keys = new Dictionary<short, KeyValue_V1>();
                if ((value != null) && (value.Length > 0))
                    foreach (KeyValue_V1 keyItem in value)
                        Keys.Add(keyItem.KeyID, keyItem);
            }
        }

        public string Guid { get; set; }

        public short Language { get; set; }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string TraderModulesArr
        {
            get
            {
                // Builds a string in which position n is '1' when module sub n appears in
                // ModuleSubs. It starts as 2000 '0' characters, so each ModuleSubID must lie
                // between 0 and 1999. For IDs 1 and 4 the result is "01001". When no '1' is set,
                // LastIndexOf returns -1 and the result is empty, so the empty check lets it be
                // rebuilt on every read.
                if (String.IsNullOrEmpty(_TraderModulesArr) && (_InternalCustomerUserInfo != null) &&
                    (_InternalCustomerUserInfo.ModuleSubs != null))
                {
                    StringBuilder sb = new StringBuilder(String.Empty.PadLeft(2000, '0'));
                    foreach (CustomerUserModuleSub_V1 ms in _InternalCustomerUserInfo.ModuleSubs.Values)
                        sb[ms.ModuleSubID] = '1';
                    _TraderModulesArr = sb.ToString();
                    // Drops everything after the last '1'. HasModule relies on this by treating
                    // positions past the end as '0'.
                    _TraderModulesArr = _TraderModulesArr.Substring(0, _TraderModulesArr.LastIndexOf('1') + 1);
                }
                return _TraderModulesArr;
            }
            set { _TraderModulesArr = value; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string UserModulesArr
        {
            get
            {
                // Same layout as TraderModulesArr, but only module subs with
                // CustomerUserHasModuleSub set get a '1'. It therefore marks the subset of the
                // listed module subs that the user actually has.
                if (String.IsNullOrEmpty(_UserModulesArr) && (_InternalCustomerUserInfo != null) &&
                    (_InternalCustomerUserInfo.ModuleSubs != null))
                {
                    StringBuilder sb = new StringBuilder(String.Empty.PadLeft(2000, '0'));
                    foreach (CustomerUserModuleSub_V1 ms in _InternalCustomerUserInfo.ModuleSubs.Values)
                        if (ms.CustomerUserHasModuleSub)
                            sb[ms.ModuleSubID] = '1';
                    _UserModulesArr = sb.ToString();
                    _UserModulesArr = _UserModulesArr.Substring(0, _UserModulesArr.LastIndexOf('1') + 1);
                }
                return _UserModulesArr;
            }
            set { _UserModulesArr = value; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long TraderModules
        {
            get
            {
                // Loaded once from the wrapped object. When there is neither a set value nor a
                // source, the getter reports 0.
                if (!this.traderModules.HasValue && _InternalCustomerUserInfo != null)
                    this.traderModules = _InternalCustomerUserInfo.TraderModules;
                if (!this.traderModules.HasValue)
                    return 0;
                return this.traderModules.Value;
            }
            set { this.traderModules = value; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long UserModules
        {
            get
            {
                // Same rule as TraderModules: the wrapped object's UserModules is read once, and 0
                // stands in when there is no value.
                if (!this.userModules.HasValue && _InternalCustomerUserInfo != null)
                    this.userModules = _InternalCustomerUserInfo.UserModules;
                if (!this.userModules.HasValue)
                    return 0;
                return this.userModules.Value;
            }
            set { this.userModules = value; }
        }

        public string KndNr
        {
            get
            {
                // An empty string also counts as unset, so it is replaced by the wrapped object's
                // CustomerNo whenever that object exists. The getter returns null or empty only
                // when neither source has a value.
                if (String.IsNullOrEmpty(this.customerNo) && _InternalCustomerUserInfo != null)
                    this.customerNo = _InternalCustomerUserInfo.CustomerNo;
                return this.customerNo;
            }
            set { this.customerNo = value; }
        }

        public short ModuleMain { get; set; }

        public short LfdNr { get; set; }

        public int IKndNr { get; set; }

        public int Trader
        {
            get
            {
                // Reads TraderID from the wrapped object once. -1 is returned when no value
                // exists, which keeps it distinct from a trader ID of 0.
                if (!this.trader.HasValue && _InternalCustomerUserInfo != null)
                    this.trader = _InternalCustomerUserInfo.TraderID;
                if (!this.trader.HasValue)
                    return -1;
                return this.trader.Value;
            }
            set { this.trader = value; }
        }

        #endregion // Public Properties


        #region Public Methods

        public CustomerUserModuleMainAddOn_V1 GetAddOn(EAddOn addOnID)
        {
            // The enum value is cast to short to match the dictionary key. Reading AddOns here may
            // trigger its lazy load.
            if ((AddOns != null) && (AddOns.Count > 0) && AddOns.ContainsKey((short)addOnID))
                return AddOns[(short)addOnID];
            return null;
        }

        public CustomerUserModuleMainAddOnKey_V1 GetAddOnKey(EAddOn addOnID, int keyID)
        {
            // Returns null when the add-on is missing; otherwise the key lookup by numeric ID is
            // left to the add-on object.
            CustomerUserModuleMainAddOn_V1 addOn = GetAddOn(addOnID);
            if (addOn != null)
                return addOn.GetKey(keyID);
            return null;
        }

        public CustomerUserModuleMainAddOnKey_V1 GetAddOnKey(EAddOn addOnID, string shortCode)
        {
            // Same as the overload above, but the add-on resolves the key by its short code.
            CustomerUserModuleMainAddOn_V1 addOn = GetAddOn(addOnID);
            if (addOn != null)
                return addOn.GetKey(shortCode);
            return null;
        }

        public CustomerUserModuleMainAddress_V1 GetAddress(EAddressType addressTypeID)
        {
            // The address type enum is cast to short to match the AddressTypeID key used when the
            // dictionary is filled.
            if ((Addresses != null) && (Addresses.Count > 0) && Addresses.ContainsKey((short)addressTypeID))
                return Addresses[(short)addressTypeID];
            return null;
        }

        public KeyValue_V1 GetAddressKey(EAddressType addressTypeID, EAddressKey keyID)
        {
            // A missing address gives null; otherwise the address looks up its own key.
            CustomerUserModuleMainAddress_V1 address = GetAddress(addressTypeID);
            if (address != null)
                return address.GetKey(keyID);
            return null;
        }

        public CustomerUserModuleMainExternSystem_V1 GetExternSystem(int systemID)
        {
            // The system ID is used as the key directly, with no cast.
            if ((ExternSystems != null) && (ExternSystems.Count > 0) && ExternSystems.ContainsKey(systemID))
                return ExternSystems[systemID];
            return null;
        }

        public KeyValue_V1 GetExternSystemKey(int systemID, EKey keyID)
        {
            // A missing extern system gives null; otherwise the key lookup is left to that system
            // object.
            CustomerUserModuleMainExternSystem_V1 externSystem = GetExternSystem(systemID);
            if (externSystem != null)
                return externSystem.GetKey(keyID);
            return null;
        }

        public CustomerFunctionCallInfo.CustomerFunctionCallInfo_V2 GetFunctionCallInfo(
            int? functionID, short? moduleSubPosition, bool withCount)
        {
            // Forwards unchanged to the wrapped object, so it needs an instance built from a
            // CustomerUserInfo_V2.
            return _InternalCustomerUserInfo.GetFunctionCallInfo_V2(functionID, moduleSubPosition, withCount);
        }

        public KeyValue_V1 GetKey(EKey keyID)
        {
            // Looks only in the user's own key collection, not in the keys held by addresses or
            // extern systems.
            if ((Keys != null) && (Keys.Count > 0) && Keys.ContainsKey((short)keyID))
                return Keys[(short)keyID];
            return null;
        }

        /// <summary>
        /// Returns -1 when the trader lacks the module, 1 when the trader and the user both have
        /// it, and 0 when only the trader has it. With TraderModulesArr "0101" and UserModulesArr
        /// "01", module 3 yields 0, because the user string is too short to reach position 3.
        /// </summary>
        public short HasModule(EModules module)
        {
            // The length check comes first because the strings are trimmed after their last '1',
            // so for module 5 the string must be at least 6 characters long.
            // A negative module (GlobalData) has no position and counts as missing.
            if (((int)module >= 0) && (TraderModulesArr.Length >= ((int)module + 1)) && (TraderModulesArr[(int)module] == '1'))
                return ((UserModulesArr.Length >= ((int)module + 1)) && (UserModulesArr[(int)module] == '1')) ? (short)1 : (short)0;
            return -1;
        }

        public bool SetAlert(short alert, string ip)
        {
            // Passes the alert and IP through to the wrapped object and returns its result.
            return _InternalCustomerUserInfo.SetAlert_V1(alert, ip);
        }

        public bool SetFunctionCall(
            int? function, int? functionMode, bool demo, string ip, string pcCode, short? moduleSubPosition)
        {
            // Passes all arguments unchanged to the wrapped object's V2 method.
            return _InternalCustomerUserInfo.SetFunctionCall_V2(
                function, functionMode, demo, ip, pcCode, moduleSubPosition);
        }

        [Obsolete("SetStatistic_V2 seit dem 01.06.2011 verfuegbar, diese Version wird zum 30.05.2012 eingestellt")]
        public bool SetStatistic_V1(short statisticID, string value, string ip)
        {
            // Delegates to the wrapped object's matching V1 statistic call.
            return _InternalCustomerUserInfo.SetStatistic_V1(statisticID, value, ip);
        }

        public string SetStatistic_V2(
            short statisticType, List<KeyValue_V2> keyValues, string ip)
        {
            // Returns the wrapped object's string result unchanged.
            return _InternalCustomerUserInfo.SetStatistic_V2(statisticType, keyValues, ip);
        }

        #endregion // Public Methods
    }
}
