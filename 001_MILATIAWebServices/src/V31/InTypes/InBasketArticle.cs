using System;

namespace MILATIA.Web.Services.V31.InTypes
{
    /// <summary>
    /// Basket-Artikel
    /// </summary>
    public class InBasketArticle
    {
        /// <summary>
        /// One basket line; all fields are value types except EARTNR, which may be null.
        /// </summary>
        private int _INSTANCEID;
        /// <summary>
        /// Gets and Sets the INSTANCEID.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: INSTANCEID, Typ: Integer</remarks>
        public int INSTANCEID
        {
            get { return _INSTANCEID; }
            set { _INSTANCEID = value; }
        }

        /// <summary>
        /// Int here, while the generic article type holds EINSPNR as short; values must fit short
        /// when moved across.
        /// </summary>
        private int _EINSPNR;
        /// <summary>
        /// Gets and Sets the EINSPNR.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: EINSPNR, Typ: Integer</remarks>
        public int EINSPNR
        {
            get { return _EINSPNR; }
            set { _EINSPNR = value; }
        }

        private string _EARTNR;
        /// <summary>
        /// Gets and Sets the EARTNR.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: EARTNR, Typ: Char(255)</remarks>
        public string EARTNR
        {
            get { return _EARTNR; }
            set { _EARTNR = value; }
        }

        /// <summary>
        /// Same width as GENARTNR in OutUniPartsGenericArticle.
        /// </summary>
        private int _GENARTNR;
        /// <summary>
        /// Gets and Sets the GENARTNR.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: GENARTNR, Typ: Integer</remarks>
        public int GENARTNR
        {
            get { return _GENARTNR; }
            set { _GENARTNR = value; }
        }

        /// <summary>
        /// No lower bound is enforced, so 0 or a negative quantity is accepted here.
        /// </summary>
        private int _MENGE;
        /// <summary>
        /// Gets and Sets the MENGE.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: MENGE, Typ: Integer</remarks>
        public int MENGE
        {
            get { return _MENGE; }
            set { _MENGE = value; }
        }
        /// <summary>
        /// Initialisierung der Klasse InBasketArticle
        /// </summary>
        public InBasketArticle()
        { }
        /// <summary>
        /// Initialisierung der Klasse InBasketArticle mittels Werte
        /// </summary>
        public InBasketArticle(int INSTANCEID, 
                                int EINSPNR, 
                                string EARTNR, 
                                int GENARTNR, 
                                int MENGE)
        {
            // Values are copied unchanged.
            _INSTANCEID=INSTANCEID;
            _EINSPNR=EINSPNR;
            _EARTNR=EARTNR;
            _GENARTNR=GENARTNR;
            _MENGE=MENGE;
        }

    }
}
