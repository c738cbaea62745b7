using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.GetCustomerFunctionHistory
{
    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="Request.Customer.GetCustomerFunctionHistory.GetCustomerFunctionHistoryRequest_V1"/> zurückgegeben wird.
    /// </summary>
    [Serializable()]
    public class GetCustomerFunctionHistoryResponse_V1
    {
        /// <summary>
        /// Funktionshistorie
        /// </summary>
        public List<V3.Extern.Datatypes.Customer.CustomerFunctionHistoryEntry.CustomerFunctionHistoryEntry_V1> HistoryEntries { get; set; }
    }
}
