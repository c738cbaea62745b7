/*
 * Common base for master data items: an ID of type T, a description and a licensee number.
 */
using System;

namespace LANVOLIA.V2.Datatypes.MasterData
{
	/// <typeparam name="T"></typeparam>
	[Serializable]
	public abstract class MasterDataBasis<T>
	{
		#region Properties 

		public T ID { get; set; }

		public string Description { get; set; }

		public short LicenseeID { get; set; }

		#endregion
	}
}
