using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Result wrapper; Items stays null until filled, so an empty result may come back as null
    /// rather than an empty array.
    /// </summary>
    public class GetBackAWDOCBaseValue32 : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAWDOCBASEVALUE32</remarks>
        public V31.OutTypes.OutAWDOCBaseValue32[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAWDOCBaseValue32
        /// </summary>
        public GetBackAWDOCBaseValue32()
        { }
    }
}
