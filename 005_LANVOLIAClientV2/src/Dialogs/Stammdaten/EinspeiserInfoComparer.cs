/*
 * Sorts data suppliers by ascending ID and puts null entries ahead of all others.
 */
using System.Collections.Generic;
using LANVOLIA.Datatypes.Stammdaten;

namespace LANVOLIA.Client.V2.Dialogs.Stammdaten
{
	/// <summary>
	/// Orders data suppliers by their number.
	/// </summary>
	public class EinspeiserInfoComparer : IComparer<EinspeiserInfo>
	{
		public int Compare(EinspeiserInfo x, EinspeiserInfo y)
		{
			// Two nulls count as equal, and a null sorts before any supplier.
			if (x == null)
				return y == null ? 0 : -1;
			if (y == null)
				return 1;
			// IDs 3 and 7 compare negative, so supplier 3 comes first.
			return x.ID.CompareTo(y.ID);
		}
	}
}
