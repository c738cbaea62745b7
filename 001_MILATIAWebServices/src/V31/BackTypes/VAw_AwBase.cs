/*
 * Serializable data holder for one entry, with nine private fields each exposed through a get/set
 * property that stores the value unchanged. VAw_Ha and VAw_Vb derive from it and add their own
 * fields.
 */
using System;

namespace MILATIA.Web.Services.V31.BackTypes
{
    [Serializable()]
    public class VAw_AwBase
    {
        /// <summary>
        /// Defaults are zero, empty strings and false, so a new instance holds no null strings
        /// until a setter assigns one.
        /// </summary>
        private int _typnr = 0;
        private long _vknidnr = 0;
        private string _awnr = "";
        private string _bez = "";
        private int _sortnr = 0;
        private int _aw = 0;
        private int _calcaw = 0;
        private bool _ispkw = false;
        private bool _isnkw = false;

        public int TypNr
        {
            get { return _typnr; }
            set { _typnr = value; }
        }

        public long VknIdNr
        {
            get { return _vknidnr; }
            set { _vknidnr = value; }
        }

        /// <summary>
        /// The setter accepts any value, including null, so AwNr can become null despite its empty
        /// default.
        /// </summary>
        public string AwNr
        {
            get { return _awnr; }
            set { _awnr = value; }
        }

        /// <summary>
        /// Like AwNr, Bez keeps whatever is assigned, null included.
        /// </summary>
        public string Bez
        {
            get { return _bez; }
            set { _bez = value; }
        }

        public int SortNr
        {
            get { return _sortnr; }
            set { _sortnr = value; }
        }

        public int Aw
        {
            get { return _aw; }
            set { _aw = value; }
        }

        /// <summary>
        /// CalcAw is stored separately from Aw; nothing here derives one from the other.
        /// </summary>
        public int CalcAw
        {
            get { return _calcaw; }
            set { _calcaw = value; }
        }

        public bool IsPkw
        {
            get { return _ispkw; }
            set { _ispkw = value; }
        }

        public bool IsNkw
        {
            get { return _isnkw; }
            set { _isnkw = value; }
        }

    }

}
