/*
 * Wraps a result whose three values live in a string-keyed dictionary rather than in fields, with
 * typed properties that read and write that dictionary. The dictionary is marked XmlIgnore while
 * the typed properties are not, so XML output comes from the properties. OUTREPAIRTIMESHA nests
 * OutRepairTimesHa items, and each of those nests its own OutRepairTimesVb array.
 */
using System;
using System.Collections.Generic;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutRepairTimesCalculateVehicle
    {
        [System.Xml.Serialization.XmlIgnore()]
        IDictionary<string, object> dic = null;
        [System.Xml.Serialization.XmlIgnore()]
        public IDictionary<string, object> Dic { get { return dic; } set { dic = value; } }

        #region Ctor
        /// <summary>
        /// Seeds all three keys with null so the getters fall back: KTYPNR reads -1, MODE reads 0
        /// and OUTREPAIRTIMESHA reads null.
        /// </summary>
        public OutRepairTimesCalculateVehicle()
        {
            dic = new Dictionary<string, object>();
            dic.Add("KTYPNR", null);
            dic.Add("MODE", null);
            dic.Add("OUTREPAIRTIMESHA", null);
        }

        public OutRepairTimesCalculateVehicle(int KTYPNR, short MODE, OutRepairTimesHa[] OUTREPAIRTIMESHA)
        {
            dic = new Dictionary<string, object>();
            dic.Add("KTYPNR", KTYPNR);
            dic.Add("MODE", MODE);
            dic.Add("OUTREPAIRTIMESHA", OUTREPAIRTIMESHA);

        }
        #endregion

        #region Properties
        /// <summary>
        /// Values are unboxed with exact-type casts, so anything placed through Dic under these
        /// keys must be a boxed int, a boxed short or an OutRepairTimesHa[] respectively.
        /// </summary>
        public int KTYPNR { get { return (dic.ContainsKey("KTYPNR") && dic["KTYPNR"] != null ? ((int)dic["KTYPNR"]) : -1); } set { dic["KTYPNR"] = value; } }
        public short MODE { get { return (dic.ContainsKey("MODE") && dic["MODE"] != null ? ((short)dic["MODE"]) : (short)0); } set { dic["MODE"] = value; } }
        public OutRepairTimesHa[] OUTREPAIRTIMESHA { get { return (dic.ContainsKey("OUTREPAIRTIMESHA") ? (OutRepairTimesHa[])dic["OUTREPAIRTIMESHA"] : default(OutRepairTimesHa[])); } set { dic["OUTREPAIRTIMESHA"] = value; } }

        #endregion
    }
}
