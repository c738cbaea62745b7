using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Baureihen
    /// </summary>
    public class GetBackAutodataMod : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAHER</remarks>
        public V31.OutTypes.OutAutodataMod[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataMod
        /// </summary>
        public GetBackAutodataMod()
        { }
    }
}
