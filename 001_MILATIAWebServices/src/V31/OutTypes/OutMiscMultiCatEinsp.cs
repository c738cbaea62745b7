/*
 * Holds an int TID and a string BRAND as a serializable object; TID is 0 and BRAND is null until
 * they are set.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
	[Serializable]
	public class OutMiscMultiCatEinsp
	{
		private int _TID;
		public int TID { get { return _TID; } set { _TID = value; } }
		private string _BRAND;
		public string BRAND { get { return _BRAND; } set { _BRAND = value; } }

		public OutMiscMultiCatEinsp ()
		{
		}
		public OutMiscMultiCatEinsp (int TID, string BRAND)
		{
			this._TID = TID;
			this._BRAND = BRAND;
		}
	}
}
