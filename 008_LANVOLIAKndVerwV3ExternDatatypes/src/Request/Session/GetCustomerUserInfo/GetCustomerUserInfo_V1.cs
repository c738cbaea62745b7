using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Session.GetCustomerUserInfo
{
    /// <summary>
    /// Liefert die Informationen zu einer Session bzw. zu einem Kunden
    /// </summary>
    [Serializable()]
    public class GetCustomerUserInfo_V1 : RequestData
    {
    }
}
