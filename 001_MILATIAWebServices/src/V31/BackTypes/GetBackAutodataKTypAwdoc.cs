using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Typtabelle
    /// </summary>
    public class GetBackAutodataKTypAwdoc : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAKTYPAWDOC</remarks>
        public V31.OutTypes.OutAutodataKTypAwdoc[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataKTypAwdoc
        /// </summary>
        public GetBackAutodataKTypAwdoc()
        { }
    }
}
