namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums
{
	#region ESystem

	/// <summary>
	/// Main modules (systems) the client treats specially: System (0) is the customer-management
	/// system itself, which a customer's main client does not offer.
	/// </summary>
	public enum ESystem
	{
		System = 0,
	}

	#endregion
}
