using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Inspektions-Intervalle
    /// </summary>
    public class GetBackAutodataIntervals : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAINTERVALS</remarks>
        public V31.OutTypes.OutAutodataIntervals[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataIntervals
        /// </summary>
        public GetBackAutodataIntervals()
        { }
    }
}
