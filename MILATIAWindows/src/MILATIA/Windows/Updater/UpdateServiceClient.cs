// Part of the MILATIA Windows framework: the updater's client side.

using System;
using System.Net;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using MILATIA.Net;

namespace MILATIA.Windows.Updater
{
    /// <summary>
    /// SOAP client of the update service (Services/Update.asmx under the update server's base
    /// URL): a product's current version, and the names and contents of its files.
    /// </summary>
    [WebServiceBinding(Name = "UpdateSoap", Namespace = Ns)]
    internal class UpdateServiceClient : SoapHttpClientProtocol
    {
        public const string Ns = "http://milatia.local/Updater/";

        private readonly bool keepAlive;
        private readonly bool expect100Continue;

        public UpdateServiceClient(string serverUrl, Proxy proxy, bool keepAlive, bool expect100Continue)
        {
            Url = (serverUrl ?? "").TrimEnd('/') + "/Services/Update.asmx";
            if (proxy != null)
            {
                Proxy = proxy.GetWebProxy(Url);
            }
            this.keepAlive = keepAlive;
            this.expect100Continue = expect100Continue;
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            HttpWebRequest request = (HttpWebRequest)base.GetWebRequest(uri);
            request.KeepAlive = keepAlive;
            request.ServicePoint.Expect100Continue = expect100Continue;
            return request;
        }

        /// <summary>The current version of the product, or null for a product the server does not know.</summary>
        [SoapDocumentMethod(Ns + "GetVersion", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetVersion(string productGuid)
        {
            return (string)Invoke("GetVersion", new object[] { productGuid })[0];
        }

        /// <summary>The names of the product's files (paths relative to its folder, '/' between parts).</summary>
        [SoapDocumentMethod(Ns + "GetFileNames", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] GetFileNames(string productGuid)
        {
            return (string[])Invoke("GetFileNames", new object[] { productGuid })[0];
        }

        [SoapDocumentMethod(Ns + "GetFile", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetFile(string productGuid, string name)
        {
            return (byte[])Invoke("GetFile", new object[] { productGuid, name })[0];
        }
    }
}
