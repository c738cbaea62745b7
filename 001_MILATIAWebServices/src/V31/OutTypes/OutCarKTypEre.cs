/*
 * Holds seven values for one record: a nullable BJBIS, an int BJVON and five strings.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutCarKTypEre
    {
        /// <summary>
        /// BJBIS may be null, while BJVON is a plain int that reads 0 when never set.
        /// </summary>
        private Nullable<int> _BJBIS;
        private int _BJVON;
        private string _FULLBEZ;
        private string _BAUMUSTER;
        private string _FZGART;
        private string _GETRART;
        private string _NATIONAL_VEHICLE_CODE;

        public Nullable<int> BJBIS { get => _BJBIS; set => _BJBIS = value; }
        public int BJVON { get => _BJVON; set => _BJVON = value; }
        public string FULLBEZ { get => _FULLBEZ; set => _FULLBEZ = value; }
        public string BAUMUSTER { get => _BAUMUSTER; set => _BAUMUSTER = value; }
        public string FZGART { get => _FZGART; set => _FZGART = value; }
        public string GETRART { get => _GETRART; set => _GETRART = value; }
        public string NATIONAL_VEHICLE_CODE { get => _NATIONAL_VEHICLE_CODE; set => _NATIONAL_VEHICLE_CODE = value; }
        /// <summary>
        /// Takes BJBIS first; because an int converts implicitly to Nullable&lt;int&gt;, passing
        /// two int values in swapped order compiles, and no check compares them.
        /// </summary>
        public OutCarKTypEre(Nullable<int> BJBIS, int BJVON, string FULLBEZ, string BAUMUSTER, string FZGART,
                             string GETRART, string NATIONAL_VEHICLE_CODE)
        {
            this._BJBIS = BJBIS;
            this._BJVON = BJVON;
            this._FULLBEZ = FULLBEZ;
            this._BAUMUSTER = BAUMUSTER;
            this._FZGART = FZGART;
            this._GETRART = GETRART;
            _NATIONAL_VEHICLE_CODE = NATIONAL_VEHICLE_CODE;
        }
        /// <summary>
        /// Leaves BJBIS null, BJVON 0 and the strings null.
        /// </summary>
        public OutCarKTypEre() { }
    }
}
