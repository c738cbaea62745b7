using System;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMain;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleSub;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserParameter;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Helper;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserShortInfo
{
	/// <summary>
	/// Datenstruktur für Identifizierung und Authentifizierung einer IKnd-Nr. am DatenPooling-Webservice.
	/// </summary>
	[Serializable()]
	public class CustomerUserShortInfo_V1
	{
		#region LfdNr: Int16

		/// <summary>
		/// Name: LfdNr
		/// Beschreibung: LfdNr
		/// </summary>
		public Int16 LfdNr { get; set; }

		#endregion
		#region Username: string

		/// <summary>
		/// Name: Username
		/// Beschreibung: Username
		/// </summary>
		public string Username { get; set; }

		#endregion
		#region Password: string

		/// <summary>
		/// Name: Password
		/// Beschreibung: Password
		/// </summary>
		public string Password { get; set; }

		#endregion
		#region Active: bool

		/// <summary>
		/// Name: Active
		/// Beschreibung: Active
		/// </summary>
		public bool Active { get; set; }

		#endregion
		#region CDate: DateTime

		/// <summary>
		/// Name: CDate
		/// Beschreibung: CDate
		/// </summary>
		public DateTime CDate { get; set; }

		#endregion
		#region UDate: DateTime

		/// <summary>
		/// Name: UDate
		/// Beschreibung: UDate
		/// </summary>
		public DateTime UDate { get; set; }

		#endregion
		#region UUser: string

		/// <summary>
		/// Name: UUser
		/// Beschreibung: UUser
		/// </summary>
		public string UUser { get; set; }

		#endregion

		
	}
}
