using System;



namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerFunctionHistoryEntry
{
	#region CustomerFunctionHistoryEntry_V1

	/// <summary>
	/// A history entry of function calls.
	/// </summary>
	[Serializable]
	public class CustomerFunctionHistoryEntry_V1
	{
		#region "Properties"

		/// <summary>
		/// The date of function calls.
		/// </summary>
		public DateTime Date { get; set; }

		/// <summary>
		/// The ID of the functionmode called.
		/// </summary>
		public int FunctionModeID { get; set; }

		/// <summary>
		/// The count of calls of the functionmode on that day.
		/// </summary>
		public int Count { get; set; }

		#endregion
	}

	#endregion
}
