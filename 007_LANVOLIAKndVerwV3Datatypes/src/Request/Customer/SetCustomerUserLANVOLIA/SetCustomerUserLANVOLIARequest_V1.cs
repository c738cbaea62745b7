/*
 * Serializable request payload with an Address given as a list of KeyValue entries and a Password
 * string.
 */
using System;
using System.Collections.Generic;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.SetCustomerUserLANVOLIA
{
    [Serializable]
    public class SetCustomerUserLANVOLIARequest_V1 : RequestData
    {
        public List<KeyValue> Address { get; set; }
        public string Password { get; set; }
    }
}
