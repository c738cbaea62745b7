using System;



namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerSearchResultColumn
{
	#region CustomerSearchResultColumn_V1

	/// <summary>
	/// A search column of an searchresult.
	/// </summary>
	[Serializable]
	public class CustomerSearchResultColumn_V1
	{
		#region "Properties"

		/// <summary>
		/// The ID of the search column.
		/// </summary>
		public string ColumnID { get; set; }

		/// <summary>
		/// The textual description of the search column.
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		/// States, whether the search results have been ordered by this search column.
		/// </summary>
		public bool SortColumn { get; set; }

		/// <summary>
		/// If the search results have placed by this search column, it states the sortorder in case of multible sorted columns.
		/// </summary>
		public short SortNr { get; set; }

		#endregion
	}

	#endregion
}
