/*
 * Four address types with fixed integer values, General being zero.
 */
namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums
{
	#region EAddressType

	public enum EAddressType
	{
		Delivery = 2,

		General = 0,

		Invoice = 1,

		Private = 3,
	}

	#endregion
}
