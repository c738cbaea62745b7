using MILATIA.Web.Services.BackTypes;

namespace MILATIA.Web.Services.V31.BackTypes
{
    /// <summary>
    /// Autodata - Fahrzeugverknüpfungen
    /// </summary>
    public class GetBackAutodataVehicleLinks_Extended : BaseGetBack
    {
        /// <summary>
        /// Gets and Sets the Items.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: RESULT, Typ: TABLE, Zieltabelle: OUTAUTODATAFZGLINKS</remarks>
        public V31.OutTypes.OutAutodataVehicleLink_Extended[] Items;
        /// <summary>
        /// Initialisierung der Klasse GetBackAutodataVehicleLinks_Extended
        /// </summary>
        public GetBackAutodataVehicleLinks_Extended()
        { }
    }
}
