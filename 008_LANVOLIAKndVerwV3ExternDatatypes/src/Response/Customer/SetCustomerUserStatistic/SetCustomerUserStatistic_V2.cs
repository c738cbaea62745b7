using System;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.SetCustomerUserStatistic
{
    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="Request.Customer.SetCustomerUserStatistic.SetCustomerUserStatistic_V2"/> zurückgegeben wird.
    /// </summary>
    [Serializable()]
    public class SetCustomerUserStatistic_V2
    {
        /// <summary>
        /// ID des angelegten Statistikeintrags
        /// </summary>
        public string StatisticID { get; set; }
    }
}
