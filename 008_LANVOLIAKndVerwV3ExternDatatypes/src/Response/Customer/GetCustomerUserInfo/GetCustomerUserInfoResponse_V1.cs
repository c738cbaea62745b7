using System;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.GetCustomerUserInfo
{
    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="Request.Customer.GetCustomerUserInfo.GetCustomerUserInfoRequest_V1"/> zurückgegeben wird.
    /// </summary>
    [Serializable()]
    [Obsolete("GetCustomerUserInfo_V2 seit dem 01.02.2011 verfuegbar, diese Version wird zum 31.01.2012 eingestellt")]
    public class GetCustomerUserInfo_V1
    {
        /// <summary>
        /// Informationen zu diesem Nutzer
        /// </summary>
        public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserInfo.CustomerUserInfo_V1 CustomerUser { get; set; }
    }

    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="Request.Customer.GetCustomerUserInfo.GetCustomerUserInfoRequest_V1"/> zurückgegeben wird.
    /// </summary>
    [Serializable()]
    public class GetCustomerUserInfo_V2
    {
        /// <summary>
        /// Informationen zu diesem Nutzer
        /// </summary>
        public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserInfo.CustomerUserInfo_V2 CustomerUser { get; set; }
    }
}
