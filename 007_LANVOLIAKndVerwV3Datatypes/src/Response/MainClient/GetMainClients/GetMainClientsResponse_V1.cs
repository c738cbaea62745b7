/*
 * Lists main clients as MainClientInfo entries; the type is fully qualified because a bare
 * MainClient here names the enclosing Response.MainClient namespace.
 */
using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Response.MainClient.GetMainClients
{
    /// <summary>
    /// Answer to GetMainClientsRequest_V1.
    /// </summary>
    [Serializable]
    public class GetMainClientsResponse_V1
    {
        public List<LANVOLIA.KndVerw.V3.Datatypes.MainClient.MainClientInfo> MainClients { get; set; }
    }
}
