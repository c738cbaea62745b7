// Stands in for the product's server: what every service of the stand-in shares.
//
// Adding a service: Services/<Name>.cs with a class deriving from ManagedWebService, marked
// [WebService(Namespace = StandIn.Namespace)], each [WebMethod] also marked
// [SoapHeader("_Header")] (the session check reads the session id from it; [NoSession] marks the
// few methods that run without one), and Services/<Name>.asmx holding the line
// <%@ WebService Class="LanvoliaServer.Services.<Name>" %>; its URL is the base URL followed by
// Services/<Name>.asmx (old/<name>.asmx for the five old services, whose .asmx files sit in old/).
// Sessions.Current tells who calls; take Store.Lock around every read and change of the store's
// tables; new tables or columns come from a [StoreSchema] method, their rows from an
// App_Data/seed.<area>.xml file. Results carry EError codes through Result<T> (StandIn.Error).
using System.Threading;
using System.Web;
using LANVOLIA.V2.Datatypes.Response;
using MILATIA.Enums;
using MILATIA.Web.Services;

namespace LanvoliaServer
{
    public static class StandIn
    {
        /// <summary>XML namespace of the stand-in's services.</summary>
        public const string Namespace = "http://lanvolia.local/";

        private static int logId;

        /// <summary>The server's own address as the running call reached it, ending with '/'.</summary>
        public static string BaseUrl
        {
            get
            {
                HttpRequest request = HttpContext.Current.Request;
                return request.Url.GetLeftPart(System.UriPartial.Authority) + request.ApplicationPath.TrimEnd('/') + "/";
            }
        }

        /// <summary>The session id of a header, or null.</summary>
        public static string SID(ManagedSoapHeader header)
        {
            return header == null ? null : header._SID;
        }

        /// <summary>A failed result: its code, a new log id, and the message.</summary>
        public static Result<T> Error<T>(EError code, string message)
        {
            return new Result<T> { Code = code, LogId = Interlocked.Increment(ref logId), ErrorMessage = message };
        }
    }
}
