namespace MILATIA.Web.Services.V31.InTypes
{
    /// <summary>
    /// Eingaben für Manöverzeit Berechnung
    /// </summary>
    public class InAWDOCCalculateVehicle
    {
        /// <summary>
        /// Input vehicle holding a list of main works; no check is made on the array.
        /// </summary>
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
        /// MODE has no range check; 0 is what an unset value produces.
        /// </summary>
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

        /// <summary>
        /// May be null or empty; this type does not tell those cases apart, and consumers must.
        /// </summary>
        private InAWDOCCalculateMainWork[] _INAWDOCCALCULATEMAINWORK;
        /// <summary>
        /// Gets and Sets the INAWDOCCALCULATEMAINWORK.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: MAINWORK, Typ: TABLE, Zieltabelle: INAWDOCCALCULATEMAINWORK</remarks>
        public InAWDOCCalculateMainWork[] INAWDOCCALCULATEMAINWORK
        {
            get { return _INAWDOCCALCULATEMAINWORK; }
            set { _INAWDOCCALCULATEMAINWORK = value; }
        }
        /// <summary>
        /// Initialisierung der Klasse InAWDOCCalculateVehicle
        /// </summary>
        public InAWDOCCalculateVehicle()
        { }
        /// <summary>
        /// Initialisierung der Klasse InAWDOCCalculateVehicle mittels Werte
        /// </summary>
        public InAWDOCCalculateVehicle(int KTYPNR, 
                                short MODE, 
                                InAWDOCCalculateMainWork[] INAWDOCCALCULATEMAINWORK)
        {
            // The array reference is stored without copying, so later changes by the caller show
            // through.
            _KTYPNR=KTYPNR;
            _MODE=MODE;
            _INAWDOCCALCULATEMAINWORK=INAWDOCCALCULATEMAINWORK;
        }

    }
}
