using System;
using MILATIA.Base.Helper;

namespace MILATIA.Web.Services.V31.EnumTypes
{
    //Enumeration for the different Autodata filters
    [Flags]
    public enum EAutodata_TDInfoType
    {
        /// <summary>
        /// Flag values are distinct bits and combine, e.g. Litres | PartNo = 5. Misc is 0, so
        /// HasFlag(Misc) is always true.
        /// </summary>
        Misc = 0,
        Litres = 1,
        Grams = 2,
        PartNo = 4,
        OilGrade = 8,
        OilClass = 16
    };
    //Enumeration of bitmaps that are used by the Autodata module
    public enum EAutodata_CategoryType
    {
        Internal=0,
        Document = 1,
        Image = 2,
        Data = 3
    };
    //Enumeration of bitmaps that are used by the Autodata module
    public enum EAutodata_HotspotType
    {
        Unknown = 0,
        ABS_AC_components = 1,
        AB_SRS_components = 2,
        ECL_components = 3,
        EM_components = 4,
        EM_Syslayout = 5,
        ECL_Relais = 6,
        WD_Misc = 90,
        WD_ABS = 91,
        WD_AB_SRS = 92,
        WD_AC = 93,
        WD_EM = 94,
        WD_Earthpoints = 99,
        /// <summary>
        /// Values are not contiguous, so casting an arbitrary int can give an undefined member.
        /// </summary>
        ABS_MP = 11
    };
}
