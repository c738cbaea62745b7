using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Autodata Allgemeine Inhalte
    /// </summary>
    public class GetBackAutodataAllFuellGenArt : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAALLFUELLGENART</remarks>
        public V31.OutTypes.OutAutodataAllFuellGenArt[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataAllFuellGenArt
        /// </summary>
        public GetBackAutodataAllFuellGenArt()
        { }
    }
}
