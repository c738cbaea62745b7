/*
 * Holds an int KHERNR and a string MATCH as a serializable object; until they are set they read 0
 * and null.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
	[Serializable]
	public class OutMiscMultiCatKHer
	{
		private int _KHERNR;
		public int KHERNR { get { return _KHERNR; } set { _KHERNR = value; } }
		private string _MATCH;
		public string MATCH { get { return _MATCH; } set { _MATCH = value; } }

		public OutMiscMultiCatKHer ()
		{
		}
		public OutMiscMultiCatKHer (int KHERNR, string MATCH)
		{
			this._KHERNR = KHERNR;
			this._MATCH = MATCH;
		}
	}
}
