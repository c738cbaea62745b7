using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Hersteller
    /// </summary>
    public class GetBackAutodataHer : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAHER</remarks>
        public V31.OutTypes.OutAutodataHer[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataHer
        /// </summary>
        public GetBackAutodataHer()
        { }
    }
}
