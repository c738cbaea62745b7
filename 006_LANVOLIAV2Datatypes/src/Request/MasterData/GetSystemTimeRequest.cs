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
			// Throws NullReferenceException while ClientTimeZoneInfo is null, which includes XML
			// serialization of a request left unset.
			get { return ClientTimeZoneInfo.ToSerializedString(); }
			set { ClientTimeZoneInfo = TimeZoneInfo.FromSerializedString(value); }
		}

		#endregion

		#region Constructors

		public GetSystemTimeRequest()
		{
		}

		#endregion
	}
}
