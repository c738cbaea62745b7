/*
 * Holds one row of eight values: an int SORTNR plus seven strings named RIMSIZE, TYRESIZE, MODEL,
 * FRONT, REAR, LADENFRONT and LADENREAR.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutAutodataTyrePressure
    {
        private int _SORTNR;
        private string _RIMSIZE;
        private string _TYRESIZE;
        private string _MODEL;
        /// <summary>
        /// FRONT, REAR, LADENFRONT and LADENREAR are strings, so any number and unit stay as text,
        /// and no parsing or range check happens here.
        /// </summary>
        private string _FRONT;
        private string _REAR;
        private string _LADENFRONT;
        private string _LADENREAR;

        public int SORTNR { get => _SORTNR; set => _SORTNR = value; }
        public string RIMSIZE { get => _RIMSIZE; set => _RIMSIZE = value; }
        public string TYRESIZE { get => _TYRESIZE; set => _TYRESIZE = value; }
        public string MODEL { get => _MODEL; set => _MODEL = value; }
        public string FRONT { get => _FRONT; set => _FRONT = value; }
        public string REAR { get => _REAR; set => _REAR = value; }
        public string LADENFRONT { get => _LADENFRONT; set => _LADENFRONT = value; }
        public string LADENREAR { get => _LADENREAR; set => _LADENREAR = value; }
        /// <summary>
        /// Stores the eight arguments as given; SORTNR is the only int, and the seven strings
        /// follow in field order.
        /// </summary>
        public OutAutodataTyrePressure(int SORTNR, string RIMSIZE, string TYRESIZE, string MODEL, string FRONT, string REAR, string LADENFRONT, string LADENREAR)
        {
            this._SORTNR = SORTNR;
            this._RIMSIZE = RIMSIZE;
            this._TYRESIZE = TYRESIZE;
            this._MODEL = MODEL;
            this._FRONT = FRONT;
            this._REAR = REAR;
            this._LADENFRONT = LADENFRONT;
            this._LADENREAR = LADENREAR;
        }
        /// <summary>
        /// Leaves SORTNR 0 and all strings null.
        /// </summary>
        public OutAutodataTyrePressure()
        {
        }
    }
}
