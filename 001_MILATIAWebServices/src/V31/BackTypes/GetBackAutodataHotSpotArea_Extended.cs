using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Antwort des Web-Services AutodataHotSpotArea_Extended
    /// </summary>
    public class GetBackAutodataHotSpotArea_Extended : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAHOTSPOTAREA</remarks>
        public V31.OutTypes.OutAutodataHotspotArea_Extended[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataHotSpotArea_Extended
        /// </summary>
        public GetBackAutodataHotSpotArea_Extended()
        { }
    }
}
