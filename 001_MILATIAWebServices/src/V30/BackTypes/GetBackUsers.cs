/*
 * Plural form of GetBackUser: the same full OutUser records, returned as an Items array beside the
 * BaseGetBack members.
 */
using MILATIA.Web.Services.BackTypes;
using MILATIA.Web.Services.V30.OutTypes;

namespace MILATIA.Web.Services.V30.BackTypes
{
    /// <summary>
    /// Output-Klasse für <see cref="MILATIA.Web.MILATIA_WebService_V30.F_GetUsers_V2"/>
    /// </summary>
    public class GetBackUsers : MILATIA.Web.Services.BackTypes.BaseGetBack
    {
        public MILATIA.Web.Services.V30.OutTypes.OutUser[] Items;
    }
}
