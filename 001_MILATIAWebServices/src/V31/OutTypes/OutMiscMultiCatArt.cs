/*
 * Holds one record of ten values as a serializable object. Its properties read and write private
 * fields, and the full constructor stores its arguments without checks.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
	[Serializable]
	public class OutMiscMultiCatArt
	{
		private string _MC;
		public string MC { get { return _MC; } set { _MC = value; } }
		private string _EARTNR;
		public string EARTNR { get { return _EARTNR; } set { _EARTNR = value; } }
		private string _ARTBEZ;
		public string ARTBEZ { get { return _ARTBEZ; } set { _ARTBEZ = value; } }
		private int _TID;
		public int TID { get { return _TID; } set { _TID = value; } }
		private string _BRAND;
		public string BRAND { get { return _BRAND; } set { _BRAND = value; } }
		private string _TECDOC;
		public string TECDOC { get { return _TECDOC; } set { _TECDOC = value; } }
		/// <summary>
		/// PID is nullable while TID is a plain int, so only TID always holds a number, which is 0
		/// if it is never set.
		/// </summary>
		private Nullable<int> _PID;
		public Nullable<int> PID { get { return _PID; } set { _PID = value; } }
		private string _PIDBEZ;
		public string PIDBEZ { get { return _PIDBEZ; } set { _PIDBEZ = value; } }
		/// <summary>
		/// KHERNR is a nullable int here, while OutCarKHer and OutCarKMod use a plain int for the
		/// same name, so copying from this type into those needs a null check or a default.
		/// </summary>
		private Nullable<int> _KHERNR;
		public Nullable<int> KHERNR { get { return _KHERNR; } set { _KHERNR = value; } }
		private string _KHERBEZ;
		public string KHERBEZ { get { return _KHERBEZ; } set { _KHERBEZ = value; } }

		public OutMiscMultiCatArt ()
		{
		}
		public OutMiscMultiCatArt (string MC, string EARTNR, string ARTBEZ, int TID, string BRAND,string TECDOC, Nullable<int> PID, string PIDBEZ, Nullable<int> KHERNR, string KHERBEZ)
		{
			this._MC = MC;
			this._EARTNR = EARTNR;
			this._ARTBEZ = ARTBEZ;
			this._TID = TID;
			this._BRAND = BRAND;
			this._TECDOC = TECDOC;
			this._PID = PID;
			this._PIDBEZ = PIDBEZ;
			this._KHERNR = KHERNR;
			this._KHERBEZ = KHERBEZ;
		}
	}
}
