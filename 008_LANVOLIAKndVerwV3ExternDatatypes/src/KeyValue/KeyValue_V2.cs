using System;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue
{
	/// <summary>
	/// One key setting: the key number (EKey) with its text value and, for keys that hold a file
	/// or picture, its binary value.
	/// </summary>
	[Serializable()]
	public class KeyValue_V2
	{
		public KeyValue_V2()
		{
		}

		public Int16 KeyID { get; set; }

		public string Value { get; set; }

		public byte[] ValueBinary { get; set; }
	}
}
