/*
 * Serializable request payload that carries a whole Customer object.
 */
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.SetCustomer
{
    [System.Serializable]
    public class SetCustomerRequest_V1 : RequestData
    {
        /// <summary>
        /// The full name is needed because inside this namespace a bare Customer resolves to the
        /// Request.Customer namespace.
        /// </summary>
        public LANVOLIA.KndVerw.V3.Datatypes.Customer.Customer Customer { get; set; }
    }
}
