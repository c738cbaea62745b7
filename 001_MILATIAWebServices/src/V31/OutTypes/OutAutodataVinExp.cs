/*
 * Carries a short SPRACHNR and an unsigned ILLNUM as a serializable pair.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
	[Serializable]
	public class OutAutodataVinExp
	{

		#region Fields (2) 

		private short _SPRACHNR;
		/// <summary>
		/// ILLNUM is a uint, so it ranges from 0 to 4,294,967,295 and cannot hold a negative value.
		/// </summary>
		private uint _ILLNUM;

		#endregion Fields 

		#region Constructors (2) 

		public OutAutodataVinExp()
		{
		}

		public OutAutodataVinExp(short SPRACHNR, uint ILLNUM)
		{
			this._SPRACHNR = SPRACHNR;
			this._ILLNUM = ILLNUM;
		}

		#endregion Constructors 

		#region Properties (2) 

		public short SPRACHNR
		{
			set { _SPRACHNR = value; }
			get { return _SPRACHNR; }
		}

		public uint ILLNUM
		{
			set { _ILLNUM = value; }
			get { return _ILLNUM; }
		}

		#endregion Properties 
	}
}
