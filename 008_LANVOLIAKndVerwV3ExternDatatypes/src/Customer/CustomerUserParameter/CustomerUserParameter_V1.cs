/*
 * Carries one parameter as a string and/or byte array. Both setters mark the shared Changed flag.
 */
using System;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserParameter
{
	[Serializable()]
	public class CustomerUserParameter_V1
	{
		#region Value: string

		private string value = null;
		/// <summary>
		/// Name: Value
		/// Beschreibung: Value
		/// </summary>
		public string Value
		{
			get
			{
				return value;
			}
			set
			{
				// Changed is set on every assignment, even when the value equals the current one;
				// nothing here resets it.
				this.value = value; this.Changed = true;
			}
		}
		internal bool Changed
		{
			get;
			set;
		}
		internal string ParameterName
		{
			get;
			set;
		}
		#endregion
		#region ValueBinary: byte()

		private byte[] valueBinary = null;

		public byte[] ValueBinary
		{
			get
			{
				return valueBinary;
			}
			set
			{
				valueBinary = value; this.Changed = true;
			}
		}
		#endregion
	}
}
