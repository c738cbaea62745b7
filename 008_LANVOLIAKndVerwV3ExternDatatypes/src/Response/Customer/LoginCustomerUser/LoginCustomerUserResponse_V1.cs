using System;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.LoginCustomerUser
{
    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="Request.Customer.LoginCustomerUser.LoginCustomerUserRequest_V1"/> zurückgegeben wird.
    /// </summary>
    [Serializable()]
    [Obsolete("LoginCustomerUser_V2 seit dem 01.02.2011 verfuegbar, diese Version wird zum 31.01.2012 eingestellt")]
    public class LoginCustomerUser_V1
    {
        /// <summary>
        /// EFOS Session-ID
        /// </summary>        
        public String SessionID { get; set; }
        /// <summary>
        /// Information, die zu dieser Session vorhanden sind
        /// </summary>
        public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserInfo.CustomerUserInfo_V1 CustomerUser { get; set; }
    }

    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="Request.Customer.LoginCustomerUser.LoginCustomerUserRequest_V1"/> zurückgegeben wird.
    /// </summary>
    [Serializable()]
    public class LoginCustomerUser_V2
    {
        /// <summary>
        /// EFOS Session-ID
        /// </summary>        
        public String SessionID { get; set; }
        /// <summary>
        /// Information, die zu dieser Session vorhanden sind
        /// </summary>
        public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserInfo.CustomerUserInfo_V2 CustomerUser { get; set; }
    }
}
