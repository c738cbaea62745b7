namespace MILATIA.Web.Services.V31.InTypes
{
    /// <summary>
    /// Werte für den Korb manöverzeit
    /// </summary>
    public class InBasketRepairTimesMainWork
    {
        /// <summary>
        /// One repair-time basket line; the constructor parameters begin with underscores, so this.
        /// is needed to tell them from the fields.
        /// </summary>
        private int _INSTANCEID;
        /// <summary>
        /// Gets and Sets the INSTANCEID.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: INSTANCEID, Typ: INTEGER</remarks>
        public int INSTANCEID
        {
            get { return _INSTANCEID; }
            set { _INSTANCEID = value; }
        }

        private short _MODE;
        /// <summary>
        /// Gets and Sets the MODE.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: MODE, Typ: SMALLINT</remarks>
        public short MODE
        {
            get { return _MODE; }
            set { _MODE = value; }
        }

        private int _KTYPNR;
        /// <summary>
        /// Gets and Sets the KTYPNR.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: KTYPNR, Typ: INTEGER</remarks>
        public int KTYPNR
        {
            get { return _KTYPNR; }
            set { _KTYPNR = value; }
        }

        /// <summary>
        /// Long, matching InAWDOCCalculateMainWork.VKNIDNR.
        /// </summary>
        private long _VKNIDNR;
        /// <summary>
        /// Gets and Sets the VKNIDNR.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: VKNIDNR, Typ: INTEGER</remarks>
        public long VKNIDNR
        {
            get { return _VKNIDNR; }
            set { _VKNIDNR = value; }
        }

        /// <summary>
        /// The remark gives a width of 50, against 20 for the matching field in the calculation
        /// input.
        /// </summary>
        private string _AWNR;
        /// <summary>
        /// Gets and Sets the AWNR.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: AWNR, Typ: CHAR(50)</remarks>
        public string AWNR
        {
            get { return _AWNR; }
            set { _AWNR = value; }
        }
        /// <summary>
        /// Initialisierung der Klasse InBasketRepairTimesMainWork
        /// </summary>
        public InBasketRepairTimesMainWork()
        { }
        /// <summary>
        /// Initialisierung der Klasse InBasketRepairTimesMainWork mittels Werte
        /// </summary>
        public InBasketRepairTimesMainWork(int _INSTANCEID, 
                                short _MODE, 
                                int _KTYPNR, 
                                long _VKNIDNR, 
                                string _AWNR)
        {
            // Without this., each assignment would write the parameter to itself and leave the
            // field unset.
            this._INSTANCEID = _INSTANCEID;
            this._MODE = _MODE;
            this._KTYPNR = _KTYPNR;
            this._VKNIDNR = _VKNIDNR;
            this._AWNR = _AWNR;
        }

    }
}
