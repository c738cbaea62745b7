namespace MILATIA.Web.Services.V31.OutTypes
{
    /// <summary>
    /// Verfügbare Artikel Warnhinweise
    /// </summary>
    public class OutUserPossibleHKat
    {
        /// <summary>
        /// One selectable catalogue entry as a short id with its label.
        /// </summary>
        private short _HKATNR;
        /// <summary>
        /// Gets and Sets the HKATNR.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: HKATNR, Typ: SMALLINT</remarks>
        public short HKATNR
        {
            get { return _HKATNR; }
            set { _HKATNR = value; }
        }

        /// <summary>
        /// Label text copied as given; null stays null.
        /// </summary>
        private string _BEZ;
        /// <summary>
        /// Gets and Sets the BEZ.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: BEZ, Typ: CHAR(40)</remarks>
        public string BEZ
        {
            get { return _BEZ; }
            set { _BEZ = value; }
        }
        /// <summary>
        /// Initialisierung der Klasse OutUserPossibleHKat
        /// </summary>
        public OutUserPossibleHKat()
        { }
        /// <summary>
        /// Initialisierung der Klasse OutUserPossibleHKat mittels Werte
        /// </summary>
        public OutUserPossibleHKat(short HKATNR, 
                                string BEZ)
        {
            _HKATNR=HKATNR;
            _BEZ=BEZ;
        }

    }
}
