using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Fahrzeug-KType-Detail
    /// </summary>
    public class GetBackCarKTypDetailExtended : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTCARKTYPDETAILEXTENDED</remarks>
        public V31.OutTypes.OutCarKTypDetailExtended[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackCarKTypDetailExtended
        /// </summary>
        public GetBackCarKTypDetailExtended()
        { }
    }
}
