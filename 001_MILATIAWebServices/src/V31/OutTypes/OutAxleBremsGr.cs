/*
 * Holds a BREMSGR string, a BEZ string and an int LFDNR.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
	[Serializable]
	public class OutAxleBremsGr
	{
        private string _BREMSGR;
        private string _BEZ;
        private int _LFDNR;

        public string BREMSGR { get => _BREMSGR; set => _BREMSGR = value; }
        public string BEZ { get => _BEZ; set => _BEZ = value; }
        public int LFDNR { get => _LFDNR; set => _LFDNR = value; }
        /// <summary>
        /// Parameters come as BREMSGR, BEZ, LFDNR; the body assigns BEZ first, and the order of
        /// assignment has no effect.
        /// </summary>
        public OutAxleBremsGr(string BREMSGR, string BEZ, int LFDNR)
		{
			this._BEZ = BEZ;
			this._BREMSGR = BREMSGR;
            this._LFDNR = LFDNR;
		}
		public OutAxleBremsGr()
		{
		}
	}
}
