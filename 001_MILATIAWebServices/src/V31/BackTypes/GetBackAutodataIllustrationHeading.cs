using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Autodata Kapitelzuordnungen
    /// </summary>
    public class GetBackAutodataIllustrationHeading : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAILLUSTRATIONHEADING</remarks>
        public V31.OutTypes.OutAutodataIllustrationHeading[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataIllustrationHeading
        /// </summary>
        public GetBackAutodataIllustrationHeading()
        { }
    }
}
