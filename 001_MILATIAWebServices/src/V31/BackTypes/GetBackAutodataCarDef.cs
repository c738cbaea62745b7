using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Fahrzeug-Definitionen
    /// </summary>
    public class GetBackAutodataCarDef : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATACARDEF</remarks>
        public V31.OutTypes.OutAutodataCarDef[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataCarDef
        /// </summary>
        public GetBackAutodataCarDef()
        { }
    }
}
