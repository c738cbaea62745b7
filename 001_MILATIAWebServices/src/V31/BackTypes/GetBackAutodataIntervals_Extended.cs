using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Inspektions-Intervalle
    /// </summary>
    public class GetBackAutodataIntervals_Extended : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAINTERVALS</remarks>
        public V31.OutTypes.OutAutodataIntervals_Extended[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataIntervals_Extended
        /// </summary>
        public GetBackAutodataIntervals_Extended()
        { }
    }
}
