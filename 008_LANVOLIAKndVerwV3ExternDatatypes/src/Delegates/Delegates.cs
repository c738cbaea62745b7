/*
 * Declares thirteen delegate types, each fixing only a signature for a call: function-call info
 * and history, user info, user parameters, alerts, function calls, statistics, password-hash
 * checks and function-call logging. Every delegate except VerifyPasswordHashDelegate is internal,
 * so only this assembly can name them. Most calls take the customer key as nullable iKndNr and
 * lfdNr beside customerNo and userID strings, plus a guid, moduleMainID and a checkIdentifier
 * flag.
 */
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerFunctionCallInfo;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerFunctionHistoryEntry;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserInfo;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserParameter;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue;
using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Delegates
{
    /// <summary>
    /// Returns the V2 call info, which unlike V1 also carries the nullable CountPossible and
    /// CountCurrent values.
    /// </summary>
    internal delegate CustomerFunctionCallInfo_V2 GetCustomerFunctionCallInfoDelegate(string guid, Int16 moduleMainID, Int32? iKndNr, Int16? lfdNr, string customerNo, string userID, Int32? functionID, Int32? functionModeID, Int16? moduleSubPosition, bool withCount, Int16 functionCallSpan, string value,
                                                                                                    bool checkIdentifier, bool useModuleSubInformation);

    internal delegate List<CustomerFunctionHistoryEntry_V1> GetCustomerFunctionHistoryDelegate(string guid, Int16 moduleMainID, Int32? iKndNr, Int16? lfdNr, string customerNo,
                                                     string userID, Int32? functionID, Int32? functionModeID, Int16? moduleSubPosition, bool checkIdentifier);
                                                    
    /// <summary>
    /// This delegate and GetMainClientInfoDelegate return void, so any result reaches the caller
    /// only through the passed CustomerUserInfo_V2 or through side effects.
    /// </summary>
    internal delegate void GetCustomerUserInfoDataDelegate(CustomerUserInfo_V2 customerUserInfo);

    /// <summary>
    /// Marked Obsolete without a message; GetCustomerUserParametersDelegateV2 reads one named
    /// parameter as a string instead of returning the whole dictionary.
    /// </summary>
    [Obsolete]
    internal delegate Dictionary<string, CustomerUserParameter_V1> GetCustomerUserParametersDelegate(Int32 iKndNr, Int16 lfdNr, Int16 moduleMainID);

    internal delegate string GetCustomerUserParametersDelegateV2(Int32 iKndNr, Int16 lfdNr, Int16 moduleMainID, string paramName);

    internal delegate void GetMainClientInfoDelegate(CustomerUserInfo_V2 customerUserInfo);

    internal delegate bool SetCustomerUserAlertDelegate(string guid, Int32 iKndNr, Int16 lfdNr, Int16 alertID,
                                                               Int16 moduleMainID, string ip, bool checkIdentifier);

    internal delegate bool SetCustomerUserFunctionCallDelegate(string guid, Int16 moduleMainID, Int32? iKndNr, Int16? lfdNr, string customerNo, string userID, Int32? functionID, Int32? functionModeID, Int16? moduleSubPosition, bool demo, string ipAddress, string pcCode,
                                                               string value, bool checkIdentifier);

    /// <summary>
    /// Obsolete like its getter; the V2 setter writes one named value and also takes a username.
    /// </summary>
    [Obsolete]
    internal delegate void SetCustomerUserParametersDelegate(Int32 iKndNr, Int16 lfdNr, Int16 moduleMainID, Dictionary<string, CustomerUserParameter_V1> customerUserParameters);

    internal delegate void SetCustomerUserParametersDelegateV2(Int32 iKndNr, Int16 lfdNr, Int16 moduleMainID, string paramName, string value, string username);

    internal delegate string SetCustomerUserStatisticDelegate(string guid, Int16 moduleMainID, Int32? iKndNr, Int16? lfdNr, string kndNr, string kndId,
                                                               Int16 statistic, string value, List<KeyValue_V2> keyValues, string ip, bool checkIdentifier);

    /// <summary>
    /// The only public delegate, so code outside this assembly can declare and supply a matching
    /// method.
    /// </summary>
    public delegate bool VerifyPasswordHashDelegate(string hash, string password);
    
    internal delegate void WriteFunctionCallLogEntryDelegate(string functionName);
}
