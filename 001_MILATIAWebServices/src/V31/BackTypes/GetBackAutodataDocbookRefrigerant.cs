using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Kühlmittel
    /// </summary>
    public class GetBackAutodataDocbookRefrigerant : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUT_AUTODATA_DOCBOOK_REFRIGERANT_SELECT</remarks>
        public V31.OutTypes.OutAutodataDocBookRefrigerant[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataDocbookRefrigerant
        /// </summary>
        public GetBackAutodataDocbookRefrigerant()
        { }
    }
}
