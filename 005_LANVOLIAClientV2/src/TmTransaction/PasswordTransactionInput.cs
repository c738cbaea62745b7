/*
 * Holds the inputs for one password transaction call: the target URL, the key definition that
 * describes it, and a customer number and username that are turned into the JSON payload. The URL
 * and username must be non-empty and the key non-null, or the constructor throws
 * ArgumentNullException. The customer number may be null or empty.
 */
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace LANVOLIA.Client.V2.TmTransaction
{
    internal class PasswordTransactionInput
    {
        private readonly string _customerNo;
        private readonly string _username;

        internal PasswordTransactionInput(string tmTransactionUrl, KeyDefinition keyTmTransactionUrl, string customerNo, string username)
        {
            if (string.IsNullOrEmpty(tmTransactionUrl))
            {
                throw new ArgumentNullException(nameof(tmTransactionUrl));
            }

            if (string.IsNullOrEmpty(username))
            {
                throw new ArgumentNullException(nameof(username));
            }

            TmTransactionUrl = tmTransactionUrl;
            KeyTmTransactionUrl = keyTmTransactionUrl ?? throw new ArgumentNullException(nameof(keyTmTransactionUrl));
            _customerNo = customerNo;
            _username = username;
        }
        public string DataJson
        {
            get
            {
                // The JSON is built again on each read from an anonymous object, so Benutzername
                // and Kundennummer become the JSON keys; a null customer number is written as a
                // JSON null.
                var data = new
                {
                    Benutzername = _username,
                    Kundennummer = _customerNo
                };

                return JObject.FromObject(data).ToString();
            }
        }
        public KeyDefinition KeyTmTransactionUrl { get; }
        public string TmTransactionUrl { get; }
    }
}
