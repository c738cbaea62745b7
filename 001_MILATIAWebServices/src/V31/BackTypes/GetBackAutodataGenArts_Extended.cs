using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Autodata Allgemeine Inhalte
    /// </summary>
    public class GetBackAutodataGenArts_Extended : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAALLFUELLGENART</remarks>
        public V31.OutTypes.OutAutodataGenArt_Extended[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataGenArts_Extended
        /// </summary>
        public GetBackAutodataGenArts_Extended()
        { }
    }
}
