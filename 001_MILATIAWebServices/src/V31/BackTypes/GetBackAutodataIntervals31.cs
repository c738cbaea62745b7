using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Inspektions-Intervalle
    /// </summary>
    public class GetBackAutodataIntervals31 : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAINTERVALS31</remarks>
        public V31.OutTypes.OutAutodataIntervals31[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataIntervals31
        /// </summary>
        public GetBackAutodataIntervals31()
        { }
    }
}
