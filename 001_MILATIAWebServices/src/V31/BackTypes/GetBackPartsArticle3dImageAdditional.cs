using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Zusätzliche 3D-Artikelbilder
    /// </summary>
    public class GetBackPartsArticle3dImageAdditional : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTPARTS3DIMAGEADDITIONAL</remarks>
        public V31.OutTypes.OutPartsArticle3dImageAdditional[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackPartsArticle3dImageAdditional
        /// </summary>
        public GetBackPartsArticle3dImageAdditional()
        { }
    }
}
