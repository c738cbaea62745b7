namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums
{
	#region EAddressKey

	/// <summary>
	/// Values are fixed numbers, not in declaration order; keep them unchanged when adding members.
	/// </summary>
	public enum EAddressKey
	{
		/// <summary>
		/// Key 2 of an address, with Company at 1 and Contact at 0.
		/// </summary>
		Address = 2,

		Branch = 12,

		/// <summary>
		/// This value is only used for customer addresses!
		/// </summary>
		BusinessSector = 18,

		City = 5,

		Company = 1,

		CompanyAdditional = 14,

		Contact = 0,

		Country = 3,

		District = 16,

		EMail = 9,

		Fax = 8,

		Misc = 10,

		Mobile = 7,

		/// <summary>
		/// This value is only used for customer addresses!
		/// </summary>
		PersonnelNumber = 19,

		Phone = 6,

		PostBox = 11,

		PostBoxPostcode = 15,

		Postcode = 4,

		Title = 13,

		VAT = 17,
		// Used by the clients; not in the first list.
		Language = 20,
	}

	#endregion
}
