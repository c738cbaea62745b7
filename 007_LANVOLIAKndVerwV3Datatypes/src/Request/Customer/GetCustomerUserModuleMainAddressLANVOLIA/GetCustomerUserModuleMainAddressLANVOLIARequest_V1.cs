/*
 * RequestData payload with no fields of its own and, unlike most requests here, no [Serializable]
 * attribute.
 */
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerUserModuleMainAddressLANVOLIA;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserModuleMainAddressLANVOLIA
{
    public class GetCustomerUserModuleMainAddressLANVOLIARequest_V1 : RequestData
    {    
    }
}
