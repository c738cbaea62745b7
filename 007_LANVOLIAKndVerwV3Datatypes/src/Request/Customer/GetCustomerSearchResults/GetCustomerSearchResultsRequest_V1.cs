/*
 * Serializable request payload derived from RequestData carrying an int Trader, a short Search, a
 * SearchString that may be null and a short LanguageID.
 */
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerSearchResults;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerSearchResults
{
    [System.Serializable]
    public class GetCustomerSearchResultsRequest_V1 : RequestData
    {
        public int Trader { get; set; }
        public short Search { get; set; }
        public string SearchString { get; set; }
        public short LanguageID { get; set; }
    }
}
