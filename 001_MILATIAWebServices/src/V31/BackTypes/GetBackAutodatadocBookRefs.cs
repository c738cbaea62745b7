using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Dokument-Referenzen
    /// </summary>
    public class GetBackAutodatadocBookRefs : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATADOCBOOKREFS</remarks>
        public V31.OutTypes.OutAutodataDocBookRefs[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodatadocBookRefs
        /// </summary>
        public GetBackAutodatadocBookRefs()
        { }
    }
}
