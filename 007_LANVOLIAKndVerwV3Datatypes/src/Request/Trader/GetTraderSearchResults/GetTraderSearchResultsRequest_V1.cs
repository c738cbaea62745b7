using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderSearchResults
{
    /// <summary>
    /// Request for the resellers that use a catalogue number.
    /// </summary>
    [System.Serializable]
    public class GetTraderSearchResultsRequest_V1 : RequestData
    {
        public short CatalogID { get; set; }
    }
}
