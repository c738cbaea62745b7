using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// 3D-Artikelbild
    /// </summary>
    public class GetBackPartsArticle3dImage : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTPARTS3DIMAGE</remarks>
        public V31.OutTypes.OutPartsArticle3dImage[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackPartsArticle3dImage
        /// </summary>
        public GetBackPartsArticle3dImage()
        { }
    }
}
