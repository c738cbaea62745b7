/*
 * Serializable request payload derived from RequestData that adds only a short CatalogID.
 */
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerFile
{
    [System.Serializable]
    public class GetCustomerFileRequest_V1 : RequestData
    {
        public short CatalogID { get; set; }
    }
}
