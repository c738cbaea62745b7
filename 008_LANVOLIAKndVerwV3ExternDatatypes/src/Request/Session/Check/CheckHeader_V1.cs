using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Session.Check
{
    /// <summary>
    /// Prüft, ob die aktuelle Sitzung gültig ist, auf Basis des Headertags der Anfrage
    /// </summary>
    [Serializable()]
    public class CheckHeader_V1 : RequestData
    {
    }
}
