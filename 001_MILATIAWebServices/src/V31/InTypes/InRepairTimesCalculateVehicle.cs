using System.Xml.Serialization;
using System.Collections.Generic;

namespace MILATIA.Web.Services.V31.InTypes
{
    /// <summary>
    /// Eingaben für Manöverzeit Berechnung
    /// </summary>
    public class InRepairTimesCalculateVehicle
    {
        /// <summary>
        /// TypedInParameter Implementierung
        /// </summary>
        [XmlIgnore()]
        private IDictionary<string, object> dic;
        /// <summary>
        /// TypedInParameter Implementierung
        /// </summary>
        [XmlIgnore()]
        public IDictionary<string, object> Dic
        {
            // Every typed property reads and writes through this dictionary; setting it to null
            // makes them all throw.
            set { dic = value; }
            get { return dic; }
        }

        /// <summary>
        /// Gets and Sets the KTYPNR.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: KTYPNR, Typ: INTEGER</remarks>
        public int KTYPNR
        {
            // Returns -1 when the key is missing or null, so -1 marks an unset vehicle. Any other
            // stored type makes the cast throw.
            get { if (dic.ContainsKey("KTYPNR") && dic["KTYPNR"] != null)  {return (int)dic["KTYPNR"];} return -1; }
            set { dic["KTYPNR"] = value; }
        }

        /// <summary>
        /// Gets and Sets the MODE.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: MODE, Typ: SMALLINT</remarks>
        public short MODE
        {
            // Unset gives 0, so an unset mode reads the same as an explicit mode 0. The value must
            // be boxed as short, or the unboxing cast fails.
            get { if (dic.ContainsKey("MODE") && dic["MODE"] != null)  {return (short)dic["MODE"];} return 0; }
            set { dic["MODE"] = value; }
        }

        /// <summary>
        /// Gets and Sets the OUTREPAIRTIMESHA.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: MAINWORK, Typ: TABLE, Zieltabelle: OUTREPAIRTIMESHA</remarks>
        public V31.OutTypes.OutRepairTimesHa[] OUTREPAIRTIMESHA
        {
            // No null check is needed, since casting null to an array type gives null; the key
            // being missing also gives null.
            get { if (dic.ContainsKey("OUTREPAIRTIMESHA"))  {return (V31.OutTypes.OutRepairTimesHa[])dic["OUTREPAIRTIMESHA"];} return null; }
            set { dic["OUTREPAIRTIMESHA"] = value; }
        }

        /// <summary>
        /// Initialisierung der Klasse InRepairTimesCalculateVehicle
        /// </summary>
        public InRepairTimesCalculateVehicle()
        {
            // Pre-seeds all three keys with null so the getters fall back to their defaults.
            dic = new Dictionary<string, object>();
            dic.Add("KTYPNR", null);
            dic.Add("MODE", null);
            dic.Add("OUTREPAIRTIMESHA", null);
        }
        /// <summary>
        /// Initialisierung der Klasse InRepairTimesCalculateVehicle mittels Werte
        /// </summary>
        public InRepairTimesCalculateVehicle(int KTYPNR, 
                                short MODE, 
                                V31.OutTypes.OutRepairTimesHa[] OUTREPAIRTIMESHA)
        {
            // The same keys are filled with real values here; the MODE value is boxed as short,
            // which the MODE getter expects.
            dic = new Dictionary<string, object>();
            dic.Add("KTYPNR", KTYPNR);
            dic.Add("MODE", MODE);
            dic.Add("OUTREPAIRTIMESHA", OUTREPAIRTIMESHA);
        }

    }
}
