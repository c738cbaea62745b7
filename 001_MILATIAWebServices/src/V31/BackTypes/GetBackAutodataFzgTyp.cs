using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Fahrzeug-KType
    /// </summary>
    public class GetBackAutodataFzgTyp : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAFZGTYP</remarks>
        public V31.OutTypes.OutAutodataFzgTyp[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataFzgTyp
        /// </summary>
        public GetBackAutodataFzgTyp()
        { }
    }
}
