/*
 * Carries the state of a logged-in customer user between server and client and offers typed
 * look-ups into it. Five dictionaries hold addresses, add-ons, extern systems, keys and
 * sub-modules. Each is NonSerialized and XmlIgnore/JsonIgnore and travels through a matching array
 * property: its setter rebuilds the dictionary keyed by the item's ID, and its getter uses the
 * shared ToArray helper. The Get methods cast enum values to the key type and return null on any
 * miss. The function-call, alert and statistic methods forward the session fields through internal
 * delegates that server code must assign first.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerFunctionCallInfo;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddress;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainExternSystem;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleSub;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Delegates;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue;

using Newtonsoft.Json;
#endregion // Using Directives

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserInfo
{
    /// <summary>
    /// The logged-in customer user: identity, the main module of the session, the trader, and the
    /// user's addresses, add-ons, extern systems, keys and sub-modules (the rights). Returned by
    /// the login and user-info calls. The dictionaries travel through their array forms.
    /// </summary>
    [Serializable]
    public class CustomerUserInfo_V2
    {
        #region Fields

        /// <summary>
        /// Keyed by AddressTypeID. Each of the five dictionaries stays null until its property or
        /// array setter runs.
        /// </summary>
        [NonSerialized]
        private Dictionary<short, CustomerUserModuleMainAddress_V2> _Addresses;
        [NonSerialized]
        private Dictionary<short, CustomerUserModuleAddOn_V1> _AddOns;
        /// <summary>
        /// The only dictionary with int keys, matching the int SystemID and GetExternSystem's int
        /// parameter.
        /// </summary>
        [NonSerialized]
        private Dictionary<int, CustomerUserModuleMainExternSystem_V2> _ExternSystems;
        /// <summary>
        /// Keyed by KeyID and holding only the user's own keys. Address keys are reached through
        /// each address, add-on keys through each add-on.
        /// </summary>
        [NonSerialized]
        private Dictionary<short, KeyValue_V2> _KeyValues;
        /// <summary>
        /// Keyed by ModuleSubID. HasModule reads only this map, so a sub-module missing from it
        /// reports -1.
        /// </summary>
        [NonSerialized]
        private Dictionary<short, CustomerUserModuleSub_V1> _ModuleSubs;

        // The server side hands in its data access; without it the Get/Set calls do nothing.
        [NonSerialized]
        internal GetCustomerFunctionCallInfoDelegate GetCustomerFunctionCallInfo;
        /// <summary>
        /// Being internal and NonSerialized, the delegates are lost on every serialization round
        /// trip. A deserialized instance answers null or false from the call methods until server
        /// code assigns them again.
        /// </summary>
        [NonSerialized]
        internal SetCustomerUserAlertDelegate SetCustomerUserAlert;
        [NonSerialized]
        internal SetCustomerUserFunctionCallDelegate SetCustomerUserFunctionCall;
        [NonSerialized]
        internal SetCustomerUserStatisticDelegate SetCustomerUserStatistic;

        #endregion // Fields

        #region Public Constructors

        /// <summary>
        /// Leaves all dictionaries and delegates null, so every look-up below has to cope with a
        /// missing dictionary.
        /// </summary>
        public CustomerUserInfo_V2()
        {
        }

        #endregion // Public Constructors

        #region Public Properties

        /// <summary>
        /// Session identifier.
        /// </summary>
        public string Guid { get; set; }

        /// <summary>
        /// IKndNr, LfdNr, ModuleMain and Guid go into every delegate call below, so they must be
        /// filled before those calls are made.
        /// </summary>
        public int IKndNr { get; set; }

        public short LfdNr { get; set; }

        public short Language { get; set; }

        public short ModuleMain { get; set; }

        public string CustomerNo { get; set; }

        public int TraderID { get; set; }

        public long TraderModules { get; set; }

        public long UserModules { get; set; }

        /// <summary>
        /// item[AddressTypeID]
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public Dictionary<short, CustomerUserModuleMainAddress_V2> Addresses
        {
            get { return this._Addresses; }
            set { this._Addresses = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public CustomerUserModuleMainAddress_V2[] AddressesArray
        {
            // An empty dictionary comes out as null, not as an empty array.
            get { return ToArray(this._Addresses); }
            set
            {
                // Add throws ArgumentException when two addresses share an AddressTypeID, so the
                // incoming array must have unique type IDs. A null array yields an empty
                // dictionary, not null.
                this._Addresses = new Dictionary<short, CustomerUserModuleMainAddress_V2>();
                if (value != null)
                    foreach (CustomerUserModuleMainAddress_V2 item in value)
                        this._Addresses.Add(item.AddressTypeID, item);
            }
        }

        /// <summary>
        /// item[AddOnID]
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public Dictionary<short, CustomerUserModuleAddOn_V1> AddOns
        {
            get { return this._AddOns; }
            set { this._AddOns = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public CustomerUserModuleAddOn_V1[] AddOnsArray
        {
            get { return ToArray(this._AddOns); }
            set
            {
                // Same rebuild as AddressesArray, keyed by AddOnID; duplicates throw.
                this._AddOns = new Dictionary<short, CustomerUserModuleAddOn_V1>();
                if (value != null)
                    foreach (CustomerUserModuleAddOn_V1 item in value)
                        this._AddOns.Add(item.AddOnID, item);
            }
        }

        /// <summary>
        /// item[SystemID]
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public Dictionary<int, CustomerUserModuleMainExternSystem_V2> ExternSystems
        {
            get { return this._ExternSystems; }
            set { this._ExternSystems = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public CustomerUserModuleMainExternSystem_V2[] ExternSystemsArray
        {
            get { return ToArray(this._ExternSystems); }
            set
            {
                // Keyed by SystemID; duplicate systems throw ArgumentException.
                this._ExternSystems = new Dictionary<int, CustomerUserModuleMainExternSystem_V2>();
                if (value != null)
                    foreach (CustomerUserModuleMainExternSystem_V2 item in value)
                        this._ExternSystems.Add(item.SystemID, item);
            }
        }

        /// <summary>
        /// item[KeyID]: the user's own keys (EKey).
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public Dictionary<short, KeyValue_V2> KeyValues
        {
            get { return this._KeyValues; }
            set { this._KeyValues = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public KeyValue_V2[] KeyValuesArray
        {
            get { return ToArray(this._KeyValues); }
            set
            {
                // Keyed by KeyID; a second entry with the same key throws.
                this._KeyValues = new Dictionary<short, KeyValue_V2>();
                if (value != null)
                    foreach (KeyValue_V2 item in value)
                        this._KeyValues.Add(item.KeyID, item);
            }
        }

        /// <summary>
        /// item[ModuleSubID]: every sub-module the trader has; CustomerUserHasModuleSub tells
        /// whether the user holds it as well.
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public Dictionary<short, CustomerUserModuleSub_V1> ModuleSubs
        {
            get { return this._ModuleSubs; }
            set { this._ModuleSubs = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public CustomerUserModuleSub_V1[] ModuleSubsArray
        {
            get { return ToArray(this._ModuleSubs); }
            set
            {
                // Keyed by ModuleSubID; duplicate sub-modules throw.
                this._ModuleSubs = new Dictionary<short, CustomerUserModuleSub_V1>();
                if (value != null)
                    foreach (CustomerUserModuleSub_V1 item in value)
                        this._ModuleSubs.Add(item.ModuleSubID, item);
            }
        }

        #endregion // Public Properties

        #region Public Methods

        /// <summary>
        /// -1 when the trader lacks the module, 0 when the trader has it but the user does not,
        /// 1 when both have it (the same answer as CustomerUserInfo_V1.HasModule).
        /// </summary>
        public short HasModule(EModules module)
        {
            CustomerUserModuleSub_V1 moduleSub;
            // Example: if ModuleSubs holds sub-module 5 with CustomerUserHasModuleSub false,
            // HasModule for 5 returns 0. A null dictionary, a missing key or a null entry all give
            // -1.
            if (this._ModuleSubs == null || !this._ModuleSubs.TryGetValue((short)module, out moduleSub) || moduleSub == null)
                return -1;
            // Once the trader side is known to have the module, the user's flag alone decides
            // between 1 and 0.
            return moduleSub.CustomerUserHasModuleSub ? (short)1 : (short)0;
        }

        public CustomerUserModuleAddOn_V1 GetAddOn(EAddOn addOnID)
        {
            CustomerUserModuleAddOn_V1 addOn;
            // Casts the enum to short to match the key type. A null dictionary and an unknown
            // add-on both give null.
            if (this._AddOns != null && this._AddOns.TryGetValue((short)addOnID, out addOn))
                return addOn;
            return null;
        }

        public CustomerUserModuleAddOnKey_V1 GetAddOnKey(EAddOn addOnID, int keyID)
        {
            // Hands the key search to the add-on itself. A missing add-on yields null instead of
            // an exception.
            CustomerUserModuleAddOn_V1 addOn = this.GetAddOn(addOnID);
            return addOn != null ? addOn.GetAddOnKey(keyID) : null;
        }

        public CustomerUserModuleAddOnKey_V1 GetAddOnKey(EAddOn addOnID, string shortCode)
        {
            // Same route, by short code; how the code is matched is decided by the add-on's own
            // look-up.
            CustomerUserModuleAddOn_V1 addOn = this.GetAddOn(addOnID);
            return addOn != null ? addOn.GetAddOnKey(shortCode) : null;
        }

        public CustomerUserModuleMainAddress_V2 GetAddress(EAddressType addressTypeID)
        {
            CustomerUserModuleMainAddress_V2 address;
            if (this._Addresses != null && this._Addresses.TryGetValue((short)addressTypeID, out address))
                return address;
            return null;
        }

        public KeyValue_V2 GetAddressKeyValue(EAddressType addressTypeID, EAddressKey keyID)
        {
            CustomerUserModuleMainAddress_V2 address = this.GetAddress(addressTypeID);
            // A two-step look-up: the address by type, then the key inside it. A missing address
            // ends at null.
            return address != null ? address.GetKeyValue(keyID) : null;
        }

        public CustomerUserModuleMainExternSystem_V2 GetExternSystem(int systemID)
        {
            CustomerUserModuleMainExternSystem_V2 externSystem;
            if (this._ExternSystems != null && this._ExternSystems.TryGetValue(systemID, out externSystem))
                return externSystem;
            return null;
        }

        public KeyValue_V2 GetKeyValue(EKey keyID)
        {
            KeyValue_V2 keyValue;
            // Searches only the user's own keys, not address or add-on keys.
            if (this._KeyValues != null && this._KeyValues.TryGetValue((short)keyID, out keyValue))
                return keyValue;
            return null;
        }

        /// <summary>
        /// Calls of a function (or of a sub-module position) by this user, counted for today.
        /// </summary>
        public CustomerFunctionCallInfo_V2 GetFunctionCallInfo_V2(int? functionID, short? moduleSubPosition, bool withCount)
        {
            // Without the delegate there is no data source, so the call answers null.
            if (this.GetCustomerFunctionCallInfo == null)
                return null;
            // The fixed arguments request a one-day span through EFunctionCallSpan.Day. The last
            // flag is true only when a sub-module position is given, and null fills the slots this
            // call leaves unset.
            return this.GetCustomerFunctionCallInfo(this.Guid, this.ModuleMain, this.IKndNr, this.LfdNr, null, null,
                functionID, null, moduleSubPosition, withCount, (short)EFunctionCallSpan.Day, null, true, moduleSubPosition.HasValue);
        }

        public bool SetAlert_V1(short alert, string ip)
        {
            if (this.SetCustomerUserAlert == null)
                return false;
            // Sends the alert with the session's IKndNr, LfdNr and ModuleMain, with true fixed as
            // the last argument.
            return this.SetCustomerUserAlert(this.Guid, this.IKndNr, this.LfdNr, alert, this.ModuleMain, ip, true);
        }

        public bool SetFunctionCall_V2(int? function, int? functionMode, bool demo, string ip, string pcCode, short? moduleSubPosition)
        {
            if (this.SetCustomerUserFunctionCall == null)
                return false;
            // function, functionMode, moduleSubPosition, demo, ip and pcCode pass through as
            // given, and the unused slots stay null.
            return this.SetCustomerUserFunctionCall(this.Guid, this.ModuleMain, this.IKndNr, this.LfdNr, null, null,
                function, functionMode, moduleSubPosition, demo, ip, pcCode, null, true);
        }

        /// <summary>
        /// Old statistics format: one value per statistic; true when the server took it.
        /// </summary>
        public bool SetStatistic_V1(short statisticID, string value, string ip)
        {
            if (this.SetCustomerUserStatistic == null)
                return false;
            // Passes the single value and no key list. The delegate's string answer is reduced to
            // a bool, so any non-null answer counts as success.
            return this.SetCustomerUserStatistic(this.Guid, this.ModuleMain, this.IKndNr, this.LfdNr, null, null,
                statisticID, value, null, ip, true) != null;
        }

        public string SetStatistic_V2(short statisticType, List<KeyValue_V2> keyValues, string ip)
        {
            if (this.SetCustomerUserStatistic == null)
                return null;
            // Passes the key list and no single value, and returns the delegate's string
            // unchanged.
            return this.SetCustomerUserStatistic(this.Guid, this.ModuleMain, this.IKndNr, this.LfdNr, null, null,
                statisticType, null, keyValues, ip, true);
        }

        #endregion // Public Methods

        #region Private Methods

        // Empty or missing dictionaries travel as null, like the other array bridges.
        private static TValue[] ToArray<TKey, TValue>(Dictionary<TKey, TValue> dictionary)
        {
            // Shared by all five array getters, so each of them turns an empty dictionary into
            // null in the same way.
            if (dictionary == null || dictionary.Count == 0)
                return null;
            TValue[] result = new TValue[dictionary.Count];
            dictionary.Values.CopyTo(result, 0);
            return result;
        }

        #endregion // Private Methods
    }
}
