using System;
using System.Collections.Generic;

namespace MILATIA.Web.Services.V31.BackTypes
{
    public class GetBackLongList : MILATIA.Web.Services.BackTypes.BaseGetBack
    {
		/// <summary>
		/// Creates a new Object instance.
		/// </summary>
		public GetBackLongList()
		{
		}

		/// <summary>
		/// A List serializes like an array; the empty constructor above lets the serializer create
		/// this type.
		/// </summary>
		public System.Collections.Generic.List<long> ReturnValue;
    }
}
