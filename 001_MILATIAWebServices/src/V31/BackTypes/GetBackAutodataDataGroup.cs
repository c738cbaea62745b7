using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Datengruppen
    /// </summary>
    public class GetBackAutodataDataGroup : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATADATAGROUP</remarks>
        public V31.OutTypes.OutAutodataDataGroup[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataDataGroup
        /// </summary>
        public GetBackAutodataDataGroup()
        { }
    }
}
