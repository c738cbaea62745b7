/*
 * Holds the members shared by VAw_Ha and VAw_Vb: identifying numbers, two text fields, the integer
 * values Aw and CalcAw and two vehicle flags. Every member is a plain get/set property over a
 * private field with no checks, so callers own any validation. The Serializable mark lets runtime
 * serialization write the object's fields.
 */
using System;

namespace MILATIA.Web.Services.V30.BackTypes
{
    [System.Serializable]
    public class VAw_AwBase
    {
        /// <summary>
        /// Unlike the other fields, _typnr has no initialiser and simply starts at the int default
        /// of zero.
        /// </summary>
        private int _typnr;
        private Int64 _vknidnr = 0;
        private int _sortnr = 0;
        private int _aw = 0;
        private int _calcaw = 0;
        private bool _ispkw = false;
        private bool _isnkw = false;
        /// <summary>
        /// Strings start empty rather than null, so AwNr and Bez read as "" until set, though the
        /// setters still accept null.
        /// </summary>
        private string _awnr = "";
        private string _bez = "";

        public int TypNr
        {
            set { _typnr = value; }
            get { return _typnr; }
        }
        public Int64 VknIdNr
        {
            set { _vknidnr = value; }
            get { return _vknidnr; }
        }
        public string AwNr
        {
            set { _awnr = value; }
            get { return _awnr; }
        }
        public string Bez
        {
            set { _bez = value; }
            get { return _bez; }
        }
        public int SortNr
        {
            set { _sortnr = value; }
            get { return _sortnr; }
        }
        public int Aw
        {
            set { _aw = value; }
            get { return _aw; }
        }
        public int CalcAw
        {
            set { _calcaw = value; }
            get { return _calcaw; }
        }
        public bool IsPkw
        {
            set { _ispkw = value; }
            get { return _ispkw; }
        }
        public bool IsNkw
        {
            set { _isnkw = value; }
            get { return _isnkw; }
        }
    }
}
