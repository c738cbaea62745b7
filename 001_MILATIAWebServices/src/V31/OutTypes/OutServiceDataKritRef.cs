/*
 * Holds five values, the Int16 KRITNR and four strings (VIVIDKRIT, BEZ, ABK, UNIT), as a plain
 * data object. It is either built through the five-argument constructor or created empty and set
 * through its properties, with no checks.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutServiceDataKritRef Class

    [Serializable()]
    public class OutServiceDataKritRef
    {
        private String _VIVIDKRIT;
        /// <summary>
        /// Int16 limits KRITNR to -32768 through 32767, and an int argument needs an explicit cast.
        /// </summary>
        private Int16 _KRITNR;
        private String _BEZ;
        private String _ABK;
        private String _UNIT;

        public string VIVIDKRIT
        {
            get { return _VIVIDKRIT; }
            set { _VIVIDKRIT = value; }
        }
        public short KRITNR
        {
            get { return _KRITNR; }
            set { _KRITNR = value; }
        }
        public string BEZ
        {
            get { return _BEZ; }
            set { _BEZ = value; }
        }
        public string ABK
        {
            get { return _ABK; }
            set { _ABK = value; }
        }
        public string UNIT
        {
            get { return _UNIT; }
            set { _UNIT = value; }
        }

        public OutServiceDataKritRef()
        {

        }
        /// <summary>
        /// Four of the five arguments are strings, so passing BEZ, ABK or UNIT in the wrong order
        /// still compiles and stores the text in the wrong field.
        /// </summary>
        public OutServiceDataKritRef(string VIVIDKRIT,
            Int16 KRITNR,
            string BEZ,
            string ABK,
            string UNIT)
        {
            this._VIVIDKRIT = VIVIDKRIT;
            this._KRITNR = KRITNR;
            this._BEZ = BEZ;
            this._ABK = ABK;
            this._UNIT = UNIT;
        }
    }
    #endregion OutServiceDataKritRef Class
}
