using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Trader.GetTraderDetail
{
    /// <summary>
    /// Liefert die detaillierten Informationen zu einem Händler.
    /// </summary>
    [Serializable()]
    public class GetTraderDetail_V1 : RequestData
    {
        /// <summary>
        /// Händler-ID
        /// </summary>
        public int TraderID { get; set; }
    }
}
