/*
 * Holds a nullable PID and a string BEZ as a serializable object; unlike a plain int, PID can be
 * null, and null is its value until it is set.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
	[Serializable]
	public class OutMiscMultiCatPGrp
	{
		private Nullable<int> _PID;
		public Nullable<int> PID { get { return _PID; } set { _PID = value; } }
		private string _BEZ;
		public string BEZ { get { return _BEZ; } set { _BEZ = value; } }

		public OutMiscMultiCatPGrp ()
		{
		}
		public OutMiscMultiCatPGrp (Nullable<int> PID, string BEZ)
		{
			this._PID = PID;
			this._BEZ = BEZ;
		}
	}
}
