using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Dokumenteninhalt
    /// </summary>
    public class GetBackAutodataDocBookChapter : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATADOCBOOKCHAPTER</remarks>
        public V31.OutTypes.OutAutodataDocBookChapter[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataDocBookChapter
        /// </summary>
        public GetBackAutodataDocBookChapter()
        { }
    }
}
