namespace MILATIA.Web.Services.V31.InTypes
{
    /// <summary>
    /// Cart position row; QUANTITY is double, so fractional amounts are allowed and equality checks
    /// need care.
    /// </summary>
    public class InBkiCartRows
    {
        private int _POSNO;
        /// <summary>
        /// Gets and Sets the POSNO.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: POSNO, Typ: INTEGER</remarks>
        public int POSNO
        {
            get { return _POSNO; }
            set { _POSNO = value; }
        }

        private int _ITEMID;
        /// <summary>
        /// Gets and Sets the ITEMID.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: ITEMID, Typ: INTEGER</remarks>
        public int ITEMID
        {
            get { return _ITEMID; }
            set { _ITEMID = value; }
        }

        /// <summary>
        /// Floating point: a value such as 0.1 cannot be held exactly.
        /// </summary>
        private double _QUANTITY;
        /// <summary>
        /// Gets and Sets the QUANTITY.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: QUANTITY, Typ: FLOAT</remarks>
        public double QUANTITY
        {
            get { return _QUANTITY; }
            set { _QUANTITY = value; }
        }

        private string _POSTEXT;
        /// <summary>
        /// Gets and Sets the POSTEXT.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: POSTEXT, Typ: CHAR(254)</remarks>
        public string POSTEXT
        {
            get { return _POSTEXT; }
            set { _POSTEXT = value; }
        }
        /// <summary>
        /// Initialisierung der Klasse InBkiCartRows
        /// </summary>
        public InBkiCartRows()
        { }
        /// <summary>
        /// Initialisierung der Klasse InBkiCartRows mittels Werte
        /// </summary>
        public InBkiCartRows(int POSNO, 
                                int ITEMID, 
                                double QUANTITY, 
                                string POSTEXT)
        {
            // Copied as given; POSNO is not checked for uniqueness.
            _POSNO=POSNO;
            _ITEMID=ITEMID;
            _QUANTITY=QUANTITY;
            _POSTEXT=POSTEXT;
        }

    }
}
