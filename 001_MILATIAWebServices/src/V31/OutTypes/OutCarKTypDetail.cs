/*
 * Holds one detail record of seventeen text values as a serializable object, with every property a
 * string that reads and writes its own private field. The record is filled either through the
 * setters after the parameterless constructor or in one call through the full constructor, and
 * nothing is parsed, trimmed or checked on the way.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutCarKTypDetail
    {
        /// <summary>
        /// MCODE also appears in OutCarKTyp with the same string type.
        /// </summary>
        private string _MCODE;
        public string MCODE { get { return _MCODE; } set { _MCODE = value; } }
        private string _CCMSTEUER;
        public string CCMSTEUER { get { return _CCMSTEUER; } set { _CCMSTEUER = value; } }
        private string _SPANNUNG;
        public string SPANNUNG { get { return _SPANNUNG; } set { _SPANNUNG = value; } }
        private string _ABS;
        public string ABS { get { return _ABS; } set { _ABS = value; } }
        private string _ASR;
        public string ASR { get { return _ASR; } set { _ASR = value; } }
        private string _MOTART;
        public string MOTART { get { return _MOTART; } set { _MOTART = value; } }
        private string _FZGART;
        public string FZGART { get { return _FZGART; } set { _FZGART = value; } }
        private string _ANTRART;
        public string ANTRART { get { return _ANTRART; } set { _ANTRART = value; } }
        private string _BREMSART;
        public string BREMSART { get { return _BREMSART; } set { _BREMSART = value; } }
        private string _BREMSSYS;
        public string BREMSSYS { get { return _BREMSSYS; } set { _BREMSSYS = value; } }
        /// <summary>
        /// KRSTOFFART is a string here as it is in OutCarKTyp, so values can be copied between the
        /// two without conversion.
        /// </summary>
        private string _KRSTOFFART;
        public string KRSTOFFART { get { return _KRSTOFFART; } set { _KRSTOFFART = value; } }
        private string _KATART;
        public string KATART { get { return _KATART; } set { _KATART = value; } }
        private string _AUFBAUART;
        public string AUFBAUART { get { return _AUFBAUART; } set { _AUFBAUART = value; } }
        private string _GETRART;
        public string GETRART { get { return _GETRART; } set { _GETRART = value; } }
        /// <summary>
        /// TANKINHALT and TUEREN are kept as text, so any numeric use needs parsing by the caller
        /// and must allow for null or non-numeric content.
        /// </summary>
        private string _TANKINHALT;
        public string TANKINHALT { get { return _TANKINHALT; } set { _TANKINHALT = value; } }
        private string _TUEREN;
        public string TUEREN { get { return _TUEREN; } set { _TUEREN = value; } }
        private string _REGNR;
        public string REGNR { get { return _REGNR; } set { _REGNR = value; } }

        /// <summary>
        /// All seventeen strings stay null until they are set.
        /// </summary>
        public OutCarKTypDetail()
        {
        }
        /// <summary>
        /// Seventeen string parameters in a row mean a misordered call still compiles and silently
        /// shifts values into the wrong properties; the order matches the property declarations.
        /// </summary>
        public OutCarKTypDetail(string MCODE, string CCMSTEUER, string SPANNUNG, string ABS, string ASR, string MOTART,
            string FZGART, string ANTRART, string BREMSART, string BREMSSYS, string KRSTOFFART, string KATART,
            string AUFBAUART, string GETRART, string TANKINHALT, string TUEREN, string REGNR)
        {
            this._MCODE = MCODE;
            this._CCMSTEUER = CCMSTEUER;
            this._SPANNUNG = SPANNUNG;
            this._ABS = ABS;
            this._ASR = ASR;
            this._MOTART = MOTART;
            this._FZGART = FZGART;
            this._ANTRART = ANTRART;
            this._BREMSART = BREMSART;
            this._BREMSSYS = BREMSSYS;
            this._KRSTOFFART = KRSTOFFART;
            this._KATART = KATART;
            this._AUFBAUART = AUFBAUART;
            this._GETRART = GETRART;
            this._TANKINHALT = TANKINHALT;
            this._TUEREN = TUEREN;
            this._REGNR = REGNR;
        }
    }
}
