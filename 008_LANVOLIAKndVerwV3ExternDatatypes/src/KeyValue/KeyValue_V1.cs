using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue
{
	/// <summary>
	/// Older form of a key setting: key number and text value only.
	/// </summary>
	[Serializable()]
	[Obsolete("KeyValue_V2 seit dem 01.02.2011 verfuegbar, diese Version wird zum 31.01.2012 eingestellt")]
	public class KeyValue_V1
	{
		public KeyValue_V1()
		{
		}

		public Int16 KeyID { get; set; }

		public string Value { get; set; }

		public static KeyValue_V1 GetFrom_V2(KeyValue_V2 v2Data)
		{
			// The binary value has no place in the old form and is dropped.
			if (v2Data == null)
			{
				return null;
			}
			return new KeyValue_V1()
			{
				KeyID = v2Data.KeyID,
				Value = v2Data.Value
			};
		}

		public static Dictionary<short, KeyValue_V1> GetFrom_V2(Dictionary<short, KeyValue_V2> v2Datas)
		{
			// Same shape as the other V2 converters: null stays null, entries are keyed by their
			// own KeyID.
			if (v2Datas == null)
			{
				return null;
			}
			Dictionary<short, KeyValue_V1> result = new Dictionary<short, KeyValue_V1>();
			foreach (KeyValue_V2 v2Data in v2Datas.Values)
			{
				result[v2Data.KeyID] = GetFrom_V2(v2Data);
			}
			return result;
		}
	}
}
