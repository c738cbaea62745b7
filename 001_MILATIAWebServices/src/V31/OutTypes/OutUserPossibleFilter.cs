namespace MILATIA.Web.Services.V31.OutTypes
{
    /// <summary>
    /// Verfügbare Artikelfilter
    /// </summary>
    public class OutUserPossibleFilter
    {
        /// <summary>
        /// One selectable filter; FLTNR is the key and FLTBEZ the label for display.
        /// </summary>
        private short _FLTNR;
        /// <summary>
        /// Gets and Sets the FLTNR.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: FLTNR, Typ: SMALLINT</remarks>
        public short FLTNR
        {
            get { return _FLTNR; }
            set { _FLTNR = value; }
        }

        /// <summary>
        /// Width is given as 40 in the remark, with no check made here.
        /// </summary>
        private string _FLTBEZ;
        /// <summary>
        /// Gets and Sets the FLTBEZ.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: FLTBEZ, Typ: CHAR(40)</remarks>
        public string FLTBEZ
        {
            get { return _FLTBEZ; }
            set { _FLTBEZ = value; }
        }
        /// <summary>
        /// Initialisierung der Klasse OutUserPossibleFilter
        /// </summary>
        public OutUserPossibleFilter()
        { }
        /// <summary>
        /// Initialisierung der Klasse OutUserPossibleFilter mittels Werte
        /// </summary>
        public OutUserPossibleFilter(short FLTNR, 
                                string FLTBEZ)
        {
            _FLTNR=FLTNR;
            _FLTBEZ=FLTBEZ;
        }

    }
}
