using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Kategorie-Bezeichnungen
    /// </summary>
    public class GetBackAutodataCategoryBez : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATACATEGORYBEZ</remarks>
        public V31.OutTypes.OutAutodataCategoryBez[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataCategoryBez
        /// </summary>
        public GetBackAutodataCategoryBez()
        { }
    }
}
