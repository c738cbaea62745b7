/*
 * Describes one sub-entry of the kind held in OutRepairTimesHa.VB, keeping its twelve values in a
 * string-keyed dictionary with typed properties that read and write it. When a key is missing,
 * each numeric getter returns -1, the string getters and AW return null and CALCULATED returns
 * false; this is what the parameterless constructor yields. The dictionary is hidden from XML
 * serialization while the typed properties stay public.
 */
using System;
using System.Collections.Generic;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutRepairTimesVb
    {
        /// <summary>
        /// The field initialiser gives the parameterless constructor an empty dictionary, so every
        /// property reads its fallback.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        Dictionary<string, object> dic = new Dictionary<string, object>();
        [System.Xml.Serialization.XmlIgnore()]
        public Dictionary<string, object> Dic { get { return dic; } set { dic = value; } }

        #region Ctor
        public OutRepairTimesVb()
        {

        }

        public OutRepairTimesVb(long VKNIDNR, string AWNR, string INF, decimal? AW, short DIRECTION, short BERECHNUNG, short ANZEIGE,
            int VAWIDNR, short VSORTNR, string AWART, short CALCMODE, bool CALCULATED)
        {
            // Discards the initialised dictionary and adds exactly the twelve keys below, each
            // once, so Add never meets a duplicate; a null AW, INF, AWNR or AWART is stored as a
            // null value.
            dic = new Dictionary<string, object>();
            dic.Add("VKNIDNR", VKNIDNR);
            dic.Add("AWNR", AWNR);
            dic.Add("INF", INF);
            dic.Add("AW", AW);
            dic.Add("DIRECTION", DIRECTION);
            dic.Add("BERECHNUNG", BERECHNUNG);
            dic.Add("ANZEIGE", ANZEIGE);
            dic.Add("VAWIDNR", VAWIDNR);
            dic.Add("VSORTNR", VSORTNR);
            dic.Add("AWART", AWART);
            dic.Add("CALCULATED", CALCULATED);
            dic.Add("CALCMODE", CALCMODE);

        }
        #endregion

        #region Properties

        /// <summary>
        /// Getters unbox with exact-type casts, so values placed through Dic must match the
        /// property type; a present key holding null throws for the non-nullable properties instead
        /// of returning -1 or false.
        /// </summary>
        public long VKNIDNR { get { return (dic.ContainsKey("VKNIDNR") ? (long)dic["VKNIDNR"] : -1); } set { dic["VKNIDNR"] = value; } }
        public string AWNR { get { return (dic.ContainsKey("AWNR") ? (string)dic["AWNR"] : null); } set { dic["AWNR"] = value; } }
        public string INF { get { return (dic.ContainsKey("INF") ? (string)dic["INF"] : null); } set { dic["INF"] = value; } }
        public decimal? AW { get { return (dic.ContainsKey("AW") ? ((decimal?)dic["AW"]) : default(decimal?)); } set { dic["AW"] = value; } }
        public short DIRECTION { get { return (dic.ContainsKey("DIRECTION") ? (short)dic["DIRECTION"] : (short)-1); } set { dic["DIRECTION"] = value; } }
        public short BERECHNUNG { get { return (dic.ContainsKey("BERECHNUNG") ? (short)dic["BERECHNUNG"] : (short)-1); } set { dic["BERECHNUNG"] = value; } }
        public short ANZEIGE { get { return (dic.ContainsKey("ANZEIGE") ? (short)dic["ANZEIGE"] : (short)-1); } set { dic["ANZEIGE"] = value; } }
        public int VAWIDNR { get { return (dic.ContainsKey("VAWIDNR") ? (int)dic["VAWIDNR"] : -1); } set { dic["VAWIDNR"] = value; } }
        public short VSORTNR { get { return (dic.ContainsKey("VSORTNR") ? (short)dic["VSORTNR"] : (short)-1); } set { dic["VSORTNR"] = value; } }
        public string AWART { get { return (dic.ContainsKey("AWART") ? (string)dic["AWART"] : null); } set { dic["AWART"] = value; } }
        public bool CALCULATED { get { return (dic.ContainsKey("CALCULATED") ? (bool)dic["CALCULATED"] : default(bool)); } set { dic["CALCULATED"] = value; } }
        /// <summary>
        /// Falls back to -1, whereas OutRepairTimesHa.CALCMODE falls back to 1 for the same missing
        /// key.
        /// </summary>
        public short CALCMODE { get { return (dic.ContainsKey("CALCMODE") ? (short)dic["CALCMODE"] : (short)-1); } set { dic["CALCMODE"] = value; } }
        
        #endregion
    }
}
