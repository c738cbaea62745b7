namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn
{
	#region EAddOn

	/// <summary>
	/// Add-on numbers (key of CustomerUserInfo_V2.AddOns and of the master-data add-ons); every
	/// value fits a short. The client names the add-on groups by these numbers: catalogues 6,
	/// traders 8, licensees 11, extern systems 13.
	/// </summary>
	public enum EAddOn
	{
		Search = 2,

		CustomerSearch = 3,

		DocumentUpload = 4,

		DALB = 5,

		Catalog = 6,

		/// <summary>
		/// The catalogues a user may open; the same add-on as Catalog.
		/// </summary>
		Catalogues = 6,

		TRADEIN_ONLINE = 7,

		Trader = 8,

		NA_DATA_CUSTOMER_SWITCH = 9,

		/// <summary>
		/// The customer-management web-service URLs of the user (key 89 = URL, key 163 = warning).
		/// </summary>
		Kundenadressverwaltung_WebServiceUrl = 10,

		/// <summary>
		/// Same add-on as Kundenadressverwaltung_WebServiceUrl.
		/// </summary>
		CustomerWebServiceUrls3 = 10,

		Licensee = 11,

		ExternSystem = 13,
	}

	#endregion
}
