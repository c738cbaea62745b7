using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Fahrzeug-Verknüpfungen
    /// </summary>
    public class GetBackAutodataFzgLinks : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAFZGLINKS</remarks>
        public V31.OutTypes.OutAutodataFzgLinks[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataFzgLinks
        /// </summary>
        public GetBackAutodataFzgLinks()
        { }
    }
}
