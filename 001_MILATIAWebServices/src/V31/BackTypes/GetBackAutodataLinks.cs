using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Assistent-Verknüpfungen
    /// </summary>
    public class GetBackAutodataLinks : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATALINKS</remarks>
        public V31.OutTypes.OutAutodataLinks[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataLinks
        /// </summary>
        public GetBackAutodataLinks()
        { }
    }
}
