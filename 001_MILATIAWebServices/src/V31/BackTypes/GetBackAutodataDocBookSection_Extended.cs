using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Autodata Dokumenteninhalt
    /// </summary>
    public class GetBackAutodataDocBookSection_Extended : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Section.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATADOCBOOKCHAPTER</remarks>
        public V31.OutTypes.OutAutodataSection_Extended Section;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataDocBookSection_Extended
        /// </summary>
        public GetBackAutodataDocBookSection_Extended()
        { }
    }
}
