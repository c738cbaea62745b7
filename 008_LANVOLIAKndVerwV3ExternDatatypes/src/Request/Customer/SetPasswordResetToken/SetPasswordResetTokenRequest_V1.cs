using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;



namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Customer.SetPasswordResetToken
{
    /// <summary>
    /// Ablageeintrag anlegen
    /// </summary>
    [Serializable()]
    public class SetPasswordResetTokenRequest_V1 : RequestData
    {
       /// <summary>
       /// Eindeutiger Wert des Kataloges (Guid).
       /// </summary>
       public String CatalogGuid { get; set; }
       /// <summary>
       /// Katalog-ID
       /// </summary>
       public Int32 CatalogID { get; set; }
       /// <summary>
       /// Sprach-ID
       /// </summary>
       public Int16 LanguageID { get; set; }
       /// <summary>
       /// SC-Modul, von dem die Anfrage erfolgt.
       /// </summary>
       public Int16 ModuleMain { get; set; }
       /// <summary>
       /// Benutzername
       /// </summary>
       public String Username { get; set; }
    }
}
