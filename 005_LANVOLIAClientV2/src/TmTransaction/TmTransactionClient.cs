/*
 * Sends a password transaction to a remote URL as a form-encoded HTTP POST and turns transport
 * failures into one exception whose message names the URL and its key definition.
 * ExecutePasswordTransaction builds a localized error text first. CallTmTransaction escapes the
 * JSON into a single data field and wraps failures, and PostDataHttp sends the request through the
 * optional proxy.
 */
using MILATIA.Globalization;
using System;
using System.IO;
using System.Net;
using System.Text;

namespace LANVOLIA.Client.V2.TmTransaction
{
    internal class TmTransactionClient
    {
        public TmTransactionClient(LanguageManager languageManager, IWebProxy proxy)
        {
            _languageManager = languageManager ?? throw new ArgumentNullException(nameof(_languageManager));
            _proxy = proxy;
        }
        private readonly LanguageManager _languageManager;
        private readonly IWebProxy _proxy;

        public void ExecutePasswordTransaction(PasswordTransactionInput input)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            // The label joins the key's description and ID, e.g. "Shop (ID: 7)", and fills the
            // second placeholder of the localized text after the URL.
            var traderTmUrlId  = $"{input.KeyTmTransactionUrl.Bez} (ID: {input.KeyTmTransactionUrl.ID})";
            var urlErrorMessage = string.Format(_languageManager.GetText(1346), input.TmTransactionUrl, traderTmUrlId);

            CallTmTransaction(input.TmTransactionUrl, input.DataJson, urlErrorMessage);
        }

        private void CallTmTransaction(string tmTransactionUrl, string dataJson, string urlErrorMessage)
        {
            try
            {
                // Percent-escaping keeps characters such as & and = inside the JSON from splitting
                // the form body, and leaves only ASCII characters, so the ASCII encoding in
                // PostDataHttp loses nothing.
                var postData = $"data={Uri.EscapeDataString(dataJson)}";

                PostDataHttp(tmTransactionUrl, postData);
            }
            catch (Exception ex) when (ex is System.Net.ProtocolViolationException || ex is UriFormatException || ex is WebException)
            {
                //Webexception eigenschaften werden weitergegeben, falls vorhanden.
                if (ex is WebException webex)
                {
                    // The web status is always appended, the HTTP code only when the server sent a
                    // response, e.g. "Status: ProtocolError HTTPCode: NotFound".
                    var webstatus = $"Status: {webex.Status} " + (webex.Response != null ? "HTTPCode: " + ((HttpWebResponse)webex.Response).StatusCode : "");
                    urlErrorMessage = urlErrorMessage + Environment.NewLine + Environment.NewLine + webstatus;
                }
                // Only the three caught exception types are wrapped; any other exception passes
                // through unchanged. The original stays reachable as the inner exception.
                throw new Exception(urlErrorMessage, ex);
            }
        }

        private void PostDataHttp(string url, string postData)
        {
            var webRequest = (HttpWebRequest)WebRequest.Create(url);
            if (_proxy != null)
            {
                webRequest.Proxy = _proxy;
            }

            var postBytes = Encoding.ASCII.GetBytes(postData);
            webRequest.Method = "POST";

            webRequest.ContentType = "application/x-www-form-urlencoded";
            webRequest.ContentLength = postBytes.Length;
            using (var stream = webRequest.GetRequestStream())
            {
                stream.Write(postBytes, 0, postBytes.Length);
            }
            // The response body is ignored, and a non-success HTTP status comes back as a
            // WebException. The response is disposed at once.
            using (webRequest.GetResponse())
            {
            }
        }
    }
}
