using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Mini 3D-Artikelbilder
    /// </summary>
    public class GetBackPartsArticle3dImageThumb : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTPARTS3DIMAGETHUMB</remarks>
        public V31.OutTypes.OutPartsArticle3dImageThumb[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackPartsArticle3dImageThumb
        /// </summary>
        public GetBackPartsArticle3dImageThumb()
        { }
    }
}
