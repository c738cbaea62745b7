using System.Web.Services;
namespace LanvoliaServer.Services
{
    [WebService(Namespace = "http://lanvolia.local/")]
    public class Ping : WebService
    {
        [WebMethod] public string Echo(string s) { return "echo:" + s + ":" + (Application["CONFIG"] != null); }
    }
}
