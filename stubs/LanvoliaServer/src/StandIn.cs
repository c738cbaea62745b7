// Stands in for the product's server: what every service of the stand-in shares.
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
