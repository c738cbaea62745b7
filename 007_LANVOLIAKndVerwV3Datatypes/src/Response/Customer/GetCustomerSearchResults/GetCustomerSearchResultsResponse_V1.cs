/*
 * Carries the rows a customer search found as one serializable list of CustomerSearchResult, which
 * is the only content of this answer.
 */
using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
namespace LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerSearchResults
{
    /// <summary>
    /// Answer to GetCustomerSearchResultsRequest_V1.
    /// </summary>
    [Serializable]
    public class GetCustomerSearchResultsResponse_V1
    {
        public List<CustomerSearchResult> SearchResults { get; set; }
    }
}
