/*
 * Pairs an int KTYPNR with a string KBANR.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
	[Serializable()]
	public class OutCarKba
	{
        private int _KTYPNR;
        /// <summary>
        /// KBANR is a string, so any leading zeros or letters are kept exactly as given.
        /// </summary>
        private string _KBANR;

        public int KTYPNR { get => _KTYPNR; set => _KTYPNR = value; }
        public string KBANR { get => _KBANR; set => _KBANR = value; }
        public OutCarKba(int KTYPNR, string KBANR)
		{
			this._KTYPNR = KTYPNR;
			this._KBANR = KBANR;
		}
        public OutCarKba()
        { }
	}
}
