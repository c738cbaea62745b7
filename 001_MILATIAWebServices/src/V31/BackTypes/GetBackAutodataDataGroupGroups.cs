using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Übersicht Datengruppen
    /// </summary>
    public class GetBackAutodataDataGroupGroups : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATADATAGROUPGROUPS</remarks>
        public V31.OutTypes.OutAutodataDataGroupGroups[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataDataGroupGroups
        /// </summary>
        public GetBackAutodataDataGroupGroups()
        { }
    }
}
