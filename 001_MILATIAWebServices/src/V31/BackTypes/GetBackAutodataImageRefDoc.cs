using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Autodata Grafiken (Schaubilder)
    /// </summary>
    public class GetBackAutodataImageRefDoc : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAIMAGEREFDOC</remarks>
        public V31.OutTypes.OutAutodataImageRefDoc[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataImageRefDoc
        /// </summary>
        public GetBackAutodataImageRefDoc()
        { }
    }
}
