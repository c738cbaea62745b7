using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Trader.GetTraders
{
    /// <summary>
    /// Liefert eine Liste mit Händlern.
    /// </summary>
    [Serializable()]
    public class GetTraders_V1 : RequestData
    {
        /// <summary>
        /// Katalog-ID
        /// </summary>
        public Nullable<Int16> CatalogID { get; set; }
    }
}
