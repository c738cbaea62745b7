using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// KBA-Arbeitswerte
    /// </summary>
    public class GetBackAutodataKbaAwdoc : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAKBAAWDOC</remarks>
        public V31.OutTypes.OutAutodataKbaAwdoc[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataKbaAwdoc
        /// </summary>
        public GetBackAutodataKbaAwdoc()
        { }
    }
}
