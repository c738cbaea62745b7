using Newtonsoft.Json;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.CheckToken
{
    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="Request.Customer.CheckToken.CheckTokenRequest_V1"/> zurückgegeben wird.
    /// </summary>
    public class CheckTokenResponse_V1
    {
        /// <summary>
        /// Gibt an, ob der PasswortResetToken gültig ist
        /// </summary>
        public LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.PasswordInfo.PasswordInfo_V1 PasswordInfo { get; set; }
    }
}
