using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Autodata Grafiken
    /// </summary>
    public class GetBackAutodataImages_Extended : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAFZGLINKS</remarks>
        public V31.OutTypes.OutAutodataImage_Extended[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataImages_Extended
        /// </summary>
        public GetBackAutodataImages_Extended()
        { }
    }
}
