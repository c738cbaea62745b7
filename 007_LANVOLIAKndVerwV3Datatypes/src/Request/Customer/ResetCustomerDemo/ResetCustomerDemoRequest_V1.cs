/*
 * Serializable request payload derived from RequestData that adds one int IKndNr and nothing else.
 */
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.ResetCustomerDemo;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.ResetCustomerDemo
{
    [System.Serializable]
    public class ResetCustomerDemoRequest_V1 : RequestData
    {
        public int IKndNr { get; set; }
    }
}
