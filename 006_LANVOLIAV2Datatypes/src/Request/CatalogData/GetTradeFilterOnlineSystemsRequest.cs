using System;
using System.ComponentModel;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.CatalogData
{
    [System.Serializable]
	public class GetTradeFilterOnlineSystemsRequest : RequestData
	{
		#region Properties

		[XmlIgnore]
		public TimeZoneInfo ClientTimeZoneInfo { get; set; }


		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string ClientTimeZoneInfoString
		{
			// Throws NullReferenceException when serializing with no time zone set.
			get { return ClientTimeZoneInfo.ToSerializedString(); }
			set { ClientTimeZoneInfo = TimeZoneInfo.FromSerializedString(value); }
		}


		public int TradeFilterID { get; set; }

        #endregion

		#region Constructors

		public GetTradeFilterOnlineSystemsRequest()
		{
		}

		#endregion
	}
}
