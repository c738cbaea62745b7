/*
 * Extends the inherited technical data record with an info type number, images, a note section and
 * a component. eInfoType turns InfoType into the enum, and the constructor sets six inherited
 * strings to empty.
 */
namespace MILATIA.Web.Services.V31.OutTypes
{
    [System.Serializable]
    public class OutAutodataTechData_Extended : OutAutodataTechData
    {
        public int InfoType { get; set; }

        public OutAutodataImage_Extended[] Images { get; set; }

        public OutAutodataSection_Extended Note { get; set; }

        public OutAutodataComponent_Extended Component { get; set; }

        public MILATIA.Web.Services.V31.EnumTypes.EAutodata_TDInfoType eInfoType
        {
            get
            {
                // Any InfoType with no matching enum member falls back to Misc rather than being
                // cast to an unnamed enum value.
                if (!System.Enum.IsDefined(typeof(MILATIA.Web.Services.V31.EnumTypes.EAutodata_TDInfoType), InfoType))
                    return MILATIA.Web.Services.V31.EnumTypes.EAutodata_TDInfoType.Misc;
                else
                    return (MILATIA.Web.Services.V31.EnumTypes.EAutodata_TDInfoType)InfoType;
            }
        }

        public OutAutodataTechData_Extended()
        {
            ITEM = TEXTLEFT = TEXTRIGHT = HEADERBEZ = SUBHEADERBEZ = FUEL = string.Empty;
        }
    }
}
