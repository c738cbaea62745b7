using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Autodata Hotspots
    /// </summary>
    public class GetBackAutodataHotspot_Extended : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Hotspot.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAHOTSPOT</remarks>
        public V31.OutTypes.OutAutodataHotspot_Extended Hotspot;
        /// <summary>
        /// Gets and Sets the DocumentImages.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: images, Typ: TABLE, Zieltabelle: OUTAUTODATAIMAGES_EXTENDED</remarks>
        public V31.OutTypes.OutAutodataImage_Extended[] DocumentImages;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataHotspot_Extended
        /// </summary>
        public GetBackAutodataHotspot_Extended()
        { }
    }
}
