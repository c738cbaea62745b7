/*
 * Response holding the list of customer function-history entries returned for a session, in the
 * order the list was filled.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerFunctionHistoryEntry;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Session.GetFunctionHistory
{
    [Serializable]
    public class GetFunctionHistoryResponse_V1
    {
        public List<CustomerFunctionHistoryEntry_V1> HistoryEntries { get; set; }
    }
}
