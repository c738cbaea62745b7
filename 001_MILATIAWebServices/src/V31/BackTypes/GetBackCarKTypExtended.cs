using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Items is a public field, not a property, and starts as null.
    /// </summary>
    public class GetBackCarKTypExtended : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTCARKTYPEXTENDED</remarks>
        public V31.OutTypes.OutCarKTypExtended[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackCarKTypExtended
        /// </summary>
        public GetBackCarKTypExtended()
        { }
    }
}
