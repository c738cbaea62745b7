/*
 * Request to create import jobs for a trade filter. It carries job infos, online system
 * definitions, notification settings and the client's time zone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LANVOLIA.V2.Datatypes.CatalogData;
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.CatalogData
{
    [System.Serializable]
	public class CreateImportJobRequest : RequestData
	{
		#region Properties

		/// <summary>
		/// Left out of XML; ClientTimeZoneInfoString carries it in text form.
		/// </summary>
		[XmlIgnore]
		public TimeZoneInfo ClientTimeZoneInfo { get; set; }


		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string ClientTimeZoneInfoString
		{
			// Without a time zone the string is null, so it is left out of the message.
			get { return ClientTimeZoneInfo == null ? null : ClientTimeZoneInfo.ToSerializedString(); }
			// FromSerializedString throws on text that is not in ToSerializedString form. Null
			// clears the time zone.
			set { ClientTimeZoneInfo = value == null ? null : TimeZoneInfo.FromSerializedString(value); }
		}


		public List<ImportJobInfo> ImportJobInfos { get; set; }


		public short NotificationLanguage { get; set; }


		public string NotificationReceiver { get; set; }


		public List<ImportJobOnlineSystemDefinition> OnlineSystemDefinitions { get; set; }


		public int TradeFilterID { get; set; }

        #endregion

		#region Constructors

		public CreateImportJobRequest()
		{
		}

		#endregion
	}
}
