/*
 * Criterion key value keyed by a string ID, with a SortID for ordering. SearchTreeCriteria stores
 * these by that ID.
 */
using System;
using LANVOLIA.V2.Datatypes.MasterData.Interfaces;

namespace LANVOLIA.V2.Datatypes.MasterData
{
	/// <seealso cref="LANVOLIA.V2.Datatypes.MasterData.MasterDataBasis&lt;System.String&gt;" />
	/// <seealso cref="LANVOLIA.V2.Datatypes.MasterData.Interfaces.ISortable&lt;System.String&gt;" />
	[System.Serializable]
	public class SearchTreeCriteriaKeyValue : MasterDataBasis<string>, ISortable<string>
	{
		#region ISortable<string>

		public short SortID { get; set; }

		#endregion
	}
}
