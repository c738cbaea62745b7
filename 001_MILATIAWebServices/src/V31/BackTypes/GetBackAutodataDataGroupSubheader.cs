using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Datengrupen
    /// </summary>
    public class GetBackAutodataDataGroupSubheader : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATADATAGROUPSUBHEADER</remarks>
        public V31.OutTypes.OutAutodataDataGroupSubheader[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataDataGroupSubheader
        /// </summary>
        public GetBackAutodataDataGroupSubheader()
        { }
    }
}
