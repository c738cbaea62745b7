/*
 * Country master data keyed by a string ID. It adds a currency, a group flag and an optional
 * 64-bit value to the base ID, description and licensee. Clone builds a fresh Country from the
 * current values, and Dispose blanks them only on its first call.
 */
using System;

namespace LANVOLIA.V2.Datatypes.MasterData
{
	/// <seealso cref="LANVOLIA.V2.Datatypes.MasterData.MasterDataBasis&lt;System.String&gt;" />
	/// <seealso cref="System.IDisposable" />
	/// <seealso cref="System.ICloneable" />
	[System.Serializable]
	public class Country : MasterDataBasis<string>, IDisposable, ICloneable
	{
		#region fields

		/// <summary>
		/// Set by the first Dispose call, so later calls change nothing. Clone does not copy it, so
		/// a clone starts out not disposed.
		/// </summary>
		private bool disposed;
	    
		#endregion

		#region Properties

		public string Currency { get; set; }

		public bool IsGroup { get; set; }

		// ReSharper disable once InconsistentNaming
		public long? OnlineValue64Bit { get; set; }

		#endregion

		#region MethodenPublic

		#region ICloneable

		public object Clone()
		{
			return new Country
			{
				Currency = Currency,
				Description = Description,
				ID = ID,
				IsGroup = IsGroup,
				LicenseeID = LicenseeID,
				OnlineValue64Bit = OnlineValue64Bit
			};
		}

		#endregion

		#region implement interface IDisposable

		/// <summary>
		/// Resets Description and ID to empty strings, IsGroup to false, LicenseeID to 0 and
		/// OnlineValue64Bit to null.
		/// </summary>
		public void Dispose()
		{

			if (!disposed)
			{
				Description = string.Empty;
				ID = string.Empty;
				IsGroup = false;
				LicenseeID = 0;
				OnlineValue64Bit = null;
				disposed = true;
			}
		}

		#endregion

		#endregion
	}
}
