using System;
using System.ComponentModel;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.CatalogData
{
    [System.Serializable]
	public class GetImportJobsRequest : RequestData
	{
		#region Properties

		[XmlIgnore]
		public TimeZoneInfo ClientTimeZoneInfo { get; set; }


		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string ClientTimeZoneInfoString
		{
			// Without a time zone the string is null, so it is left out of the message.
			get { return ClientTimeZoneInfo == null ? null : ClientTimeZoneInfo.ToSerializedString(); }
			set { ClientTimeZoneInfo = value == null ? null : TimeZoneInfo.FromSerializedString(value); }
		}


		public int TradeFilterID { get; set; }

        #endregion

		#region Constructors

		public GetImportJobsRequest()
		{
		}

		#endregion
	}
}
