using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerSearchResult
{
	/// <summary>
	/// Search hit of the second version: adds the state and change data of the customer and the
	/// main modules the user holds.
	/// </summary>
	[Serializable()]
	public class CustomerSearchResult_V2 : CustomerSearchResult_V1
	{
		public bool Deleted { get; set; }

		public Nullable<Int32> MainClientIKndNr { get; set; }

		public DateTime CDate { get; set; }

		public DateTime UDate { get; set; }

		public string UUser { get; set; }

		public List<short> ModuleMains { get; set; }
	}
}
