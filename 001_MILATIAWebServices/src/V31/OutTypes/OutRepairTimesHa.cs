/*
 * Describes one result entry whose fifteen values are kept in a string-keyed dictionary instead of
 * fields, with typed properties that read and write it. When a key is missing, the getters fall
 * back to fixed defaults: an instance built with the parameterless constructor reports -1 for
 * VKNIDNR, AWIDNR, SORTNR and ANZEIGE, null for the strings and nullable values, false for
 * CALCULATED and 1 for CALCMODE. The dictionary is XmlIgnore while the typed properties stay
 * public. VB nests the OutRepairTimesVb items that belong to each entry.
 */
using System;
using System.Collections.Generic;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutRepairTimesHa
    {
        /// <summary>
        /// Initialised here so that the parameterless constructor has a usable empty dictionary.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        Dictionary<string, object> dic = new Dictionary<string, object>();
        [System.Xml.Serialization.XmlIgnore()]
        public Dictionary<string, object> Dic { get { return dic; } set { dic = value; } }

        #region Ctor
        public OutRepairTimesHa()
        {

        }

        public OutRepairTimesHa(long VKNIDNR, int AWIDNR, short SORTNR, string AWNR, string INF, decimal? AW, int? HINNR, decimal? EXISTVBAW, decimal? EXISTVORFOLGEAW, string AWART, string KRIT,
            short ANZEIGE, short CALCMODE, bool CALCULATED, OutRepairTimesVb[] VB)
        {
            // Replaces the field-initialised dictionary, so only the keys added below are present;
            // each key is added once, so Add never meets a duplicate.
            dic = new Dictionary<string, object>();
            dic.Add("VKNIDNR", VKNIDNR);
            dic.Add("AWIDNR", AWIDNR);
            dic.Add("SORTNR", SORTNR);
            dic.Add("AWNR", AWNR);
            dic.Add("INF", INF);
            // A null nullable argument is stored as a null value under its key, and the getter
            // casts it back to null.
            dic.Add("AW", AW);
            dic.Add("HINNR", HINNR);
            dic.Add("EXISTVBAW", EXISTVBAW);
            dic.Add("EXISTVORFOLGEAW", EXISTVORFOLGEAW);
            dic.Add("AWART", AWART);
            dic.Add("KRIT", KRIT);
            dic.Add("ANZEIGE", ANZEIGE);
            dic.Add("CALCULATED", CALCULATED);
            dic.Add("CALCMODE", CALCMODE);
            dic.Add("VB", VB);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Getters unbox the stored object with exact-type casts, so a value put in through Dic
        /// must be the exact boxed type; a key that is present but holds null makes a non-nullable
        /// getter throw instead of returning its fallback.
        /// </summary>
        public long VKNIDNR { get { return (dic.ContainsKey("VKNIDNR") ? (long)dic["VKNIDNR"] : -1); } set { dic["VKNIDNR"] = value; } }
        public int AWIDNR { get { return (dic.ContainsKey("AWIDNR") ? (int)dic["AWIDNR"] : -1); } set { dic["AWIDNR"] = value; } }
        public short SORTNR { get { return (dic.ContainsKey("SORTNR") ? (short)dic["SORTNR"] : (short)-1); } set { dic["SORTNR"] = value; } }
        public string AWNR { get { return (dic.ContainsKey("AWNR") ? (string)dic["AWNR"] : null); } set { dic["AWNR"] = value; } }
        public string INF { get { return (dic.ContainsKey("INF") ? (string)dic["INF"] : null); } set { dic["INF"] = value; } }
        public decimal? AW { get { return (dic.ContainsKey("AW") ? ((decimal?)dic["AW"]) : default(decimal?)); } set { dic["AW"] = value; } }
        public int? HINNR { get { return (dic.ContainsKey("HINNR") ? ((int?)dic["HINNR"]) : default(int?)); } set { dic["HINNR"] = value; } }
        public decimal? EXISTVBAW { get { return (dic.ContainsKey("EXISTVBAW") ? ((decimal?)dic["EXISTVBAW"]) : default(decimal?)); } set { dic["EXISTVBAW"] = value; } }
        public decimal? EXISTVORFOLGEAW { get { return (dic.ContainsKey("EXISTVORFOLGEAW") ? ((decimal?)dic["EXISTVORFOLGEAW"]) : default(decimal?)); } set { dic["EXISTVORFOLGEAW"] = value; } }
        public string AWART { get { return (dic.ContainsKey("AWART") ? (string)dic["AWART"] : null); } set { dic["AWART"] = value; } }
        public string KRIT { get { return (dic.ContainsKey("KRIT") ? (string)dic["KRIT"] : null); } set { dic["KRIT"] = value; } }
        public short ANZEIGE { get { return (dic.ContainsKey("ANZEIGE") ? (short)dic["ANZEIGE"] : (short)-1); } set { dic["ANZEIGE"] = value; } }
        public bool CALCULATED { get { return (dic.ContainsKey("CALCULATED") ? (bool)dic["CALCULATED"] : default(bool)); } set { dic["CALCULATED"] = value; } }
        /// <summary>
        /// A missing key reads as 1 here, while OutRepairTimesVb.CALCMODE falls back to -1 for the
        /// same case.
        /// </summary>
        public short CALCMODE { get { return (dic.ContainsKey("CALCMODE") ? (short)dic["CALCMODE"] : (short)1); } set { dic["CALCMODE"] = value; } }
        public OutRepairTimesVb[] VB { get { return (dic.ContainsKey("VB") ? (OutRepairTimesVb[])dic["VB"] : default(OutRepairTimesVb[])); } set { dic["VB"] = value; } }

        #endregion
    }
}
