/*
 * Holds one record of nineteen values. These are two Int32 values (ADDSERV, SEQ), five display
 * strings, eight Int64 quantities in two groups of four, three Decimal times and one string
 * EXTTIMEID. It is either built through the nineteen-argument constructor or created empty and
 * filled through its properties. The display strings and the numeric fields are stored side by
 * side, and nothing keeps them consistent, so DISPSTRKMS can disagree with KMS. No arithmetic
 * happens here: every value is stored exactly as passed.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    #region OutService_Schedules_Intervals Class

    [Serializable()]
    public class OutServiceSchedulesIntervals
    {
        private Int32 _ADDSERV;
        private Int32 _SEQ;
        private String _DISPSTR;
        private String _DISPSTRMTHS;
        private String _DISPSTRMLS;
        private String _DISPSTRKMS;
        private String _DISPSTRHOURS;
        /// <summary>
        /// MONTHS, MILES, KMS and HOURS are Int64, which holds values up to 9223372036854775807. A
        /// caller converting from a smaller source type, or from decimal, must do so explicitly
        /// before construction.
        /// </summary>
        private Int64 _MONTHS;
        private Int64 _MILES;
        private Int64 _KMS;
        private Int64 _HOURS;
        /// <summary>
        /// A second group of four Int64 values with the same unit pattern as MONTHS through HOURS,
        /// stored independently of them.
        /// </summary>
        private Int64 _SCHEDMTHS;
        private Int64 _SCHEDMLS;
        private Int64 _SCHEDKMS;
        private Int64 _SCHEDHOURS;
        /// <summary>
        /// Decimal keeps base-10 values exactly; for example, 1.1m + 0.2m equals 1.3m with no
        /// binary rounding. All three Decimal fields default to 0m.
        /// </summary>
        private Decimal _STDTIME;
        private Decimal _ATSTDTIME;
        private String _EXTTIMEID;
        private Decimal _EXTTIME;

        public int ADDSERV
        {
            get { return _ADDSERV; }
            set { _ADDSERV = value; }
        }
        public int SEQ
        {
            get { return _SEQ; }
            set { _SEQ = value; }
        }
        public string DISPSTR
        {
            get { return _DISPSTR; }
            set { _DISPSTR = value; }
        }
        public string DISPSTRMTHS
        {
            get { return _DISPSTRMTHS; }
            set { _DISPSTRMTHS = value; }
        }
        public string DISPSTRMLS
        {
            get { return _DISPSTRMLS; }
            set { _DISPSTRMLS = value; }
        }
        public string DISPSTRKMS
        {
            get { return _DISPSTRKMS; }
            set { _DISPSTRKMS = value; }
        }
        public string DISPSTRHOURS
        {
            get { return _DISPSTRHOURS; }
            set { _DISPSTRHOURS = value; }
        }
        public long MONTHS
        {
            get { return _MONTHS; }
            set { _MONTHS = value; }
        }
        public long MILES
        {
            get { return _MILES; }
            set { _MILES = value; }
        }
        public long KMS
        {
            get { return _KMS; }
            set { _KMS = value; }
        }
        public long HOURS
        {
            get { return _HOURS; }
            set { _HOURS = value; }
        }
        public long SCHEDMTHS
        {
            get { return _SCHEDMTHS; }
            set { _SCHEDMTHS = value; }
        }
        public long SCHEDMLS
        {
            get { return _SCHEDMLS; }
            set { _SCHEDMLS = value; }
        }
        public long SCHEDKMS
        {
            get { return _SCHEDKMS; }
            set { _SCHEDKMS = value; }
        }
        public long SCHEDHOURS
        {
            get { return _SCHEDHOURS; }
            set { _SCHEDHOURS = value; }
        }
        public decimal STDTIME
        {
            get { return _STDTIME; }
            set { _STDTIME = value; }
        }
        public decimal ATSTDTIME
        {
            get { return _ATSTDTIME; }
            set { _ATSTDTIME = value; }
        }
        public string EXTTIMEID
        {
            get { return _EXTTIMEID; }
            set { _EXTTIMEID = value; }
        }
        public decimal EXTTIME
        {
            get { return _EXTTIME; }
            set { _EXTTIME = value; }
        }

        /// <summary>
        /// Leaves ADDSERV, SEQ, the Int64 fields and the Decimal fields at 0, and the five display
        /// strings and EXTTIMEID at null.
        /// </summary>
        public OutServiceSchedulesIntervals()
        {

        }
        /// <summary>
        /// Positional arguments. Eight consecutive Int64 parameters and three Decimal ones mean a
        /// misplaced value compiles without warning, for example KMS passed where MILES belongs.
        /// The last parameter is named _EXTTIME, the same as the field.
        /// </summary>
        public OutServiceSchedulesIntervals(Int32 ADDSERV,
            Int32 SEQ,
            string DISPSTR,
            string DISPSTRMTHS,
            string DISPSTRMLS,
            string DISPSTRKMS,
            string DISPSTRHOURS,
            Int64 MONTHS,
            Int64 MILES,
            Int64 KMS,
            Int64 HOURS,
            Int64 SCHEDMTHS,
            Int64 SCHEDMLS,
            Int64 SCHEDKMS,
            Int64 SCHEDHOURS,
            Decimal STDTIME,
            Decimal ATSTDTIME,
            string EXTTIMEID,
            Decimal _EXTTIME)
        {
            this._ADDSERV = ADDSERV;
            this._SEQ = SEQ;
            this._DISPSTR = DISPSTR;
            this._DISPSTRMTHS = DISPSTRMTHS;
            this._DISPSTRMLS = DISPSTRMLS;
            this._DISPSTRKMS = DISPSTRKMS;
            this._DISPSTRHOURS = DISPSTRHOURS;
            this._MONTHS = MONTHS;
            this._MILES = MILES;
            this._KMS = KMS;
            this._HOURS = HOURS;
            this._SCHEDMTHS = SCHEDMTHS;
            this._SCHEDMLS = SCHEDMLS;
            this._SCHEDKMS = SCHEDKMS;
            this._SCHEDHOURS = SCHEDHOURS;
            this._STDTIME = STDTIME;
            this._ATSTDTIME = ATSTDTIME;
            this._EXTTIMEID = EXTTIMEID;
            // Inside the constructor the unqualified name _EXTTIME refers to the parameter, which
            // hides the field. `this.` is therefore what reaches the field; without it, the line
            // would assign the parameter to itself and leave the field at 0.
            this._EXTTIME = _EXTTIME;

        }
    }
    #endregion OutService_Schedules_Intervals Class
}
