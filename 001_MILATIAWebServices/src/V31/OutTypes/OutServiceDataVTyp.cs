/*
 * Holds one record with an Int32 VTYPNR, five strings and six Boolean flags. It is either built
 * through the twelve-argument constructor or created empty and set through its properties. No
 * value is derived from another, and the flags are independent of each other.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutServiceDataVTyp Class

    [Serializable()]
    public class OutServiceDataVTyp
    {
        private Int32 _VTYPNR;
        private String _BEZ;
        /// <summary>
        /// BAUJAHR, HUBRAUM and LEISTUNG are strings, not numbers, so they are carried as text with
        /// no parsing, and any formatting stays with the producer.
        /// </summary>
        private String _BAUJAHR;
        private String _MOTOR;
        private String _HUBRAUM;
        private String _LEISTUNG;
        /// <summary>
        /// The six flags all default to false, so an instance from the empty constructor reports
        /// every flag as false until set.
        /// </summary>
        private Boolean _HASSERVICE;
        private Boolean _HASRESET;
        private Boolean _HASFUELL110;
        private Boolean _HASFUELL111;
        private Boolean _HASTYP;
        private Boolean _HASBELT;

        public int VTYPNR
        {
            get { return _VTYPNR; }
            set { _VTYPNR = value; }
        }
        public string BEZ
        {
            get { return _BEZ; }
            set { _BEZ = value; }
        }
        public string BAUJAHR
        {
            get { return _BAUJAHR; }
            set { _BAUJAHR = value; }
        }
        public string MOTOR
        {
            get { return _MOTOR; }
            set { _MOTOR = value; }
        }
        public string HUBRAUM
        {
            get { return _HUBRAUM; }
            set { _HUBRAUM = value; }
        }
        public string LEISTUNG
        {
            get { return _LEISTUNG; }
            set { _LEISTUNG = value; }
        }
        public bool HASSERVICE
        {
            get { return _HASSERVICE; }
            set { _HASSERVICE = value; }
        }
        public bool HASRESET
        {
            get { return _HASRESET; }
            set { _HASRESET = value; }
        }
        public bool HASFUELL110
        {
            get { return _HASFUELL110; }
            set { _HASFUELL110 = value; }
        }
        public bool HASFUELL111
        {
            get { return _HASFUELL111; }
            set { _HASFUELL111 = value; }
        }
        public bool HASTYP
        {
            get { return _HASTYP; }
            set { _HASTYP = value; }
        }
        public bool HASBELT
        {
            get { return _HASBELT; }
            set { _HASBELT = value; }
        }

        /// <summary>
        /// Leaves VTYPNR at 0, the five strings at null and the six flags at false.
        /// </summary>
        public OutServiceDataVTyp()
        {

        }
        /// <summary>
        /// Positional arguments: five strings in a row and then six bools in a row. Swapping, for
        /// example, HASFUELL110 and HASFUELL111, or MOTOR and HUBRAUM, compiles and silently stores
        /// the wrong value.
        /// </summary>
        public OutServiceDataVTyp(Int32 VTYPNR,
            string BEZ,
            string BAUJAHR,
            string MOTOR,
            string HUBRAUM,
            string LEISTUNG,
            bool HASSERVICE,
            bool HASRESET,
            bool HASFUELL110,
            bool HASFUELL111,
            bool HASTYP,
            bool HASBELT)
        {
            this._VTYPNR = VTYPNR;
            this._BEZ = BEZ;
            this._BAUJAHR = BAUJAHR;
            this._MOTOR = MOTOR;
            this._HUBRAUM = HUBRAUM;
            this._LEISTUNG = LEISTUNG;
            this._HASSERVICE = HASSERVICE;
            this._HASRESET = HASRESET;
            this._HASFUELL110 = HASFUELL110;
            this._HASFUELL111 = HASFUELL111;
            this._HASTYP = HASTYP;
            this._HASBELT = HASBELT;
        }
    }
    #endregion OutServiceDataVTyp Class
}
