using System.Web.Services;
using System.Web.Services.Protocols;
namespace LanvoliaServer.Services
{
    [WebService(Namespace = "http://lanvolia.local/")]
    public class Ping : WebService
    {
        public MILATIA.Web.Services.ManagedSoapHeader _Header;
        [WebMethod, NoSession] public string Login(string u, string p) { SessionInfo s; var r = Sessions.Login(u, p, null, out s); return r + ":" + (s == null ? "" : s.SID); }
        [WebMethod, SoapHeader("_Header")] public string Echo(string s) { return "echo:" + s + ":" + Sessions.Current.Username + ":" + LanvoliaServer.Data.Store.Table("GenArt").Rows.Count; }
    }
}
