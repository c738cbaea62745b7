using System;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.PasswordInfo
{
	/// <summary>
	/// Answer to a password-reset token check: whether the token is still valid, until when, and
	/// whose it is.
	/// </summary>
	[Serializable()]
	public class PasswordInfo_V1
	{
		public bool TokenValid { get; set; }

		public Nullable<DateTime> ValidUntil { get; set; }

		public Int32 IKndNr { get; set; }

		public Int16 LfdNr { get; set; }

		public string Username { get; set; }
	}
}
