/*
 * Image records for output, plus a hotspot variant that works out its hotspot type and IsWD flag
 * from Category on every read. Each hotspot holds areas, and each area holds locations, components
 * and location texts. AutodataImageComparer counts two images as equal when their names match
 * ignoring case.
 */
using System;
using System.Collections.Generic;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [System.Serializable]
    public class OutAutodataImage_Extended
    {
        public string Category { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// 6 URLs to the image scaled to 50%, 75%, 100%, 125%, 150%, 200%
        /// Note: not all of these URLs are valid, in that case the value is null
        /// </summary>
        public string[] Path { get; set; }

        public OutAutodataImage_Extended()
        {
            Name = Category = Title = string.Empty;
        }
    }

    [System.Serializable]
    public class OutAutodataHotspot_Extended : OutAutodataImage_Extended
    {
        public MILATIA.Web.Services.V31.EnumTypes.EAutodata_HotspotType eHotspotType
        {
            get
            {
                // The switch is case-sensitive and tests exact codes before the default's prefix
                // test, so "WDEP" and "WDSR" get their own types. For example, "WDXY" gives
                // WD_Misc, while "wdxy" or "ECLX" gives Unknown.
                switch (Category)
                {
                    // WD visibile
                    case "ABSL": // ABS
                    case "ACEB": // ACECU
                        return MILATIA.Web.Services.V31.EnumTypes.EAutodata_HotspotType.ABS_AC_components;
                    case "ABCL": // AIRBAG
                        return MILATIA.Web.Services.V31.EnumTypes.EAutodata_HotspotType.AB_SRS_components;
                    case "ECLF": // Motor
                        return MILATIA.Web.Services.V31.EnumTypes.EAutodata_HotspotType.ECL_components;
                    case "EMEB":
                        return MILATIA.Web.Services.V31.EnumTypes.EAutodata_HotspotType.EM_components;
                    case "EMSL":
                        return MILATIA.Web.Services.V31.EnumTypes.EAutodata_HotspotType.EM_Syslayout;
                    case "ECLG": // Relais
                        return MILATIA.Web.Services.V31.EnumTypes.EAutodata_HotspotType.ECL_Relais;

                    // WD       
                    case "ABSD":
                        return MILATIA.Web.Services.V31.EnumTypes.EAutodata_HotspotType.WD_ABS;
                    case "WDSR":
                        return MILATIA.Web.Services.V31.EnumTypes.EAutodata_HotspotType.WD_AB_SRS;
                    case "ACCD":
                        return MILATIA.Web.Services.V31.EnumTypes.EAutodata_HotspotType.WD_AC;
                    case "EMCD":
                        return MILATIA.Web.Services.V31.EnumTypes.EAutodata_HotspotType.WD_EM;
                    case "WDEP":
                        return MILATIA.Web.Services.V31.EnumTypes.EAutodata_HotspotType.WD_Earthpoints;
                    case "ABMP":
                        return MILATIA.Web.Services.V31.EnumTypes.EAutodata_HotspotType.ABS_MP;
                    default:
                        // A Category set to null reaches this line, because no case matches null,
                        // and StartsWith then throws NullReferenceException. An empty Category
                        // gives Unknown.
                        if (Category.StartsWith("WD"))
                            return MILATIA.Web.Services.V31.EnumTypes.EAutodata_HotspotType.WD_Misc;
                        else
                            return MILATIA.Web.Services.V31.EnumTypes.EAutodata_HotspotType.Unknown;
                }
            }
        }

        public bool IsWD
        {
            get
            {
                // For example, "WDSR" and "WDXY" give true, while "WDEP" gives false even though
                // eHotspotType maps it to WD_Earthpoints. "ABMP" gives false.
                return Category == "ABSD" || Category == "ACCD" || Category == "EMCD" || (Category.StartsWith("WD") && Category != "WDEP");
            }
        }

        /// <summary>
        /// No constructor sets Areas, so it stays null until assigned.
        /// </summary>
        public OutAutodataHotspotArea_Extended[] Areas { get; set; }
    }

    [System.Serializable]
    public class OutAutodataHotspotArea_Extended
    {
        public string AreaName { get; set; }
        public bool IsEllipse { get; set; }
        public AreaXY[] Locations { get; set; }
        /// <summary>
        /// Locations, Components and LocationTexts are separate arrays with no enforced matching
        /// length, and all of them stay null until assigned.
        /// </summary>
        public OutAutodataComponent_Extended[] Components { get; set; }
        public string[] LocationTexts { get; set; }

        public OutAutodataHotspotArea_Extended()
        {
            AreaName = string.Empty;
        }
    }

    public class AutodataImageComparer : IEqualityComparer<OutAutodataImage_Extended>
    {
        public int GetHashCode(OutAutodataImage_Extended image)
        {
            return base.GetHashCode();
        }

        public bool Equals(OutAutodataImage_Extended image1, OutAutodataImage_Extended image2)
        {
            // The comparison ignores case, so "Pump.PNG" and "pump.png" are equal; two null names
            // also compare as equal.
            return String.Compare(image1.Name, image2.Name, true) == 0;
        }
    }
}
