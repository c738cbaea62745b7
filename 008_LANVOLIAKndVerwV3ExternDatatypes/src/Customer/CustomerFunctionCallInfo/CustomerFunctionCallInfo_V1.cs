using System;



namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerFunctionCallInfo
{
	#region CustomerFunctionCallInfo_V1

	/// <summary>
	/// Time results of the first and the last function call for an user and a function for a project.
	/// </summary>
	[SerializableAttribute()]
	[Obsolete("CustomerFunctionCallInfo_V2 seit dem 01.02.2011 verfuegbar, diese Version wird zum 31.01.2012 eingestellt")]
	public class CustomerFunctionCallInfo_V1
	{
		#region "Properties"

		/// <summary>
		/// The current date.
		/// </summary>
		public DateTime Now { get; set; }

		/// <summary>
		/// The date of the first call of the function.
		/// </summary>
		public DateTime FirstCall { get; set; }

		/// <summary>
		/// The date of the last call of the function.
		/// </summary>
		public DateTime LastCall { get; set; }

		#endregion



		#region "Methods"

		/// <summary>
		/// Converts an instance of CustomerFunctionCallInfo_V2 to an instance of 
		/// CustomerFunctionCallInfo_V1.
		/// </summary>
		/// <param name="v2Data"></param>
		/// <returns></returns>
		public static CustomerFunctionCallInfo_V1 GetFrom_V2(CustomerFunctionCallInfo_V2 v2Data)
		{
			// A null V2 instance maps to null instead of throwing, so callers must check the
			// result.
			if(v2Data == null)
			{
				return null;
			}

			// CountPossible and CountCurrent have no V1 counterpart and are dropped, so a V2 to V1
			// to V2 round trip loses them.
			return new CustomerFunctionCallInfo_V1() { FirstCall = v2Data.FirstCall, LastCall = v2Data.LastCall, Now = v2Data.Now };
		}

		#endregion
	}

	/// <summary>
	/// Time results of the first and the last function call for an user and a function for a project.
	/// </summary>
	[SerializableAttribute()]
	public class CustomerFunctionCallInfo_V2
	{
		#region "Properties"

		/// <summary>
		/// The current date.
		/// </summary>
		public DateTime Now { get; set; }

		/// <summary>
		/// The date of the first call of the function.
		/// </summary>
		public DateTime FirstCall { get; set; }

		/// <summary>
		/// The date of the last call of the function.
		/// </summary>
		public DateTime LastCall { get; set; }

		/// <summary>
		/// The call-count in the function-history-table
		/// </summary>
		public short? CountPossible { get; set; }

		/// <summary>
		/// The call-count of the current call
		/// </summary>
		public short? CountCurrent { get; set; }

		#endregion
	}

	#endregion
}
