using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Autodata Hotspot-Bereiche und Fahrzeugzuordnungen
    /// </summary>
    public class GetBackAutodataHotSpotArea : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAHOTSPOTAREA</remarks>
        public V31.OutTypes.OutAutodataHotSpotArea[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataHotSpotArea
        /// </summary>
        public GetBackAutodataHotSpotArea()
        { }
    }
}
