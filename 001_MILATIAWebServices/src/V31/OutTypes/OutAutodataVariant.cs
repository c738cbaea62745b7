/*
 * Holds four values, an int VARIANTID and the strings VALUE, CATEGORYID and MID, which can be set
 * one by one or all at once.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
	[Serializable]
	public class OutAutodataVariant
	{

		#region Fields (4) 

		private int _VARIANTID;
		private string _VALUE;
		private string _CATEGORYID;
		private string _MID;

		#endregion Fields 

		#region Constructors (2) 

		/// <summary>
		/// Leaves VARIANTID 0 and the strings null.
		/// </summary>
		public OutAutodataVariant()
		{
		}

		/// <summary>
		/// Stores the arguments unchanged; CATEGORYID is a string, unlike the int VARIANTID, so no
		/// numeric conversion happens here.
		/// </summary>
		public OutAutodataVariant(int VARIANTID, string VALUE, string CATEGORYID, string MID)
		{
			this._VARIANTID = VARIANTID;
			this._VALUE = VALUE;
			this._CATEGORYID = CATEGORYID;
			this._MID = MID;
		}

		#endregion Constructors 

		#region Properties (4) 

		public int VARIANTID
		{
			set { _VARIANTID = value; }
			get { return _VARIANTID; }
		}

		public string VALUE
		{
			set { _VALUE = value; }
			get { return _VALUE; }
		}

		public string CATEGORYID
		{
			set { _CATEGORYID = value; }
			get { return _CATEGORYID; }
		}

		public string MID
		{
			set { _MID = value; }
			get { return _MID; }
		}

		#endregion Properties 
	}
}
