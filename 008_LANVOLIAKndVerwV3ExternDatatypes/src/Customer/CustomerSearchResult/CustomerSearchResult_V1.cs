using System;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerSearchResult
{
	/// <summary>
	/// One hit of a customer search: the customer user and the texts of the result columns,
	/// COLUMN0 to COLUMN9 in the order of CustomerSearchResultColumn_V1.SortNr.
	/// </summary>
	[Serializable()]
	public class CustomerSearchResult_V1
	{
		public Int32 IKndNr { get; set; }

		public Nullable<Int16> LfdNr { get; set; }

		public Int32 TraderID { get; set; }

		public string CustomerNo { get; set; }

		public string COLUMN0 { get; set; }
		public string COLUMN1 { get; set; }
		public string COLUMN2 { get; set; }
		public string COLUMN3 { get; set; }
		public string COLUMN4 { get; set; }
		public string COLUMN5 { get; set; }
		public string COLUMN6 { get; set; }
		public string COLUMN7 { get; set; }
		public string COLUMN8 { get; set; }
		public string COLUMN9 { get; set; }
	}
}
