/*
 * Wraps the customer user information, in its V2 shape, returned for a session.
 */
using System;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserInfo;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.GetCustomerUserInfo
{
    [Serializable]
    public class GetCustomerUserInfo_V1
    {
        public CustomerUserInfo_V2 CustomerUser { get; set; }
    }
}
