using System;
using System.ComponentModel;
using System.Xml.Serialization;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.MasterData
{
	public class GetSystemTimeRequest : RequestData
	{
		#region Properties

		[XmlIgnore]
		public TimeZoneInfo ClientTimeZoneInfo { get; set; }


		/// <summary>
		/// Carries the time zone in XML, where TimeZoneInfo itself is ignored.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string ClientTimeZoneInfoString
		{
			// Without a time zone the string is null, so it is left out of the message.
			get { return ClientTimeZoneInfo == null ? null : ClientTimeZoneInfo.ToSerializedString(); }
			set { ClientTimeZoneInfo = value == null ? null : TimeZoneInfo.FromSerializedString(value); }
		}

		#endregion

		#region Constructors

		public GetSystemTimeRequest()
		{
		}

		#endregion
	}
}
