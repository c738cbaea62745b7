using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Autodata Fahrzeug-KType
    /// </summary>
    public class GetBackAutodataFzgTyp_Extended : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAFZGTYP</remarks>
        public V31.OutTypes.OutAutodataFzgTyp_Extended[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataFzgTyp_Extended
        /// </summary>
        public GetBackAutodataFzgTyp_Extended()
        { }
    }
}
