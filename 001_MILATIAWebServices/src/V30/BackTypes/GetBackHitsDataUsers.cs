using System;
using MILATIA.Web.Services.V30.OutTypes;


namespace MILATIA.Web.Services.V30.BackTypes
{
	/// <summary>
	/// Output-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.Func_GetHitsDataUsers(GetBackHitsDataUsers, Int64)"/>
	/// </summary>
    public class GetBackHitsDataUsers
	{
        
        /// <summary>
        /// This type does not derive from the base return type, so it has no status fields. Only
        /// the array is serialized.
        /// </summary>
        public MILATIA.Web.Services.V30.OutTypes.OutHitsDataUser[] Items;
	}
}
