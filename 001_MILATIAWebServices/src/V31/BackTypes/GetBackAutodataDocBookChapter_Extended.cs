using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Autodata Dokumenteninhalt
    /// </summary>
    public class GetBackAutodataDocBookChapter_Extended : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Chapter.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATADOCBOOKCHAPTER</remarks>
        public V31.OutTypes.OutAutodataDocBookChapter_Extended Chapter;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataDocBookChapter_Extended
        /// </summary>
        public GetBackAutodataDocBookChapter_Extended()
        { }
    }
}
