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
