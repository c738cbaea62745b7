using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;

namespace LANVOLIA.Client.V2.UserControls.Admin
{
	/// <summary>
	/// Orders add-ons by their number, so the add-on tabs always stand in the same order.
	/// </summary>
	public class AddOnComparer : IComparer<AddOn>
	{
		public int Compare(AddOn x, AddOn y)
		{
			if (x == null)
				return y == null ? 0 : -1;
			if (y == null)
				return 1;
			return x.ID.CompareTo(y.ID);
		}
	}
}
