using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.LogoutCustomerUser
{
    /// <summary>
    /// Loggt den Kunden aus. Die Session des Kunden wird beendet
    /// </summary>
    [Serializable()]
    public class LogoutCustomerUser_V1 : RequestData
    {
    }
}
