using System;

namespace MILATIA.Web.Services.V31.InTypes
{
    /// <summary>
    /// Wunschtext
    /// </summary>
    public class InBasketInstanceData
    {
        /// <summary>
        /// Five free-text lines; the remarks give each a width of 255, not checked here.
        /// </summary>
        private string _MEMO1;
        /// <summary>
        /// Gets and Sets the MEMO1.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: MEMO1, Typ: Char(255))</remarks>
        public string MEMO1
        {
            get { return _MEMO1; }
            set { _MEMO1 = value; }
        }

        /// <summary>
        /// Each memo is independent; a null in one does not affect the others.
        /// </summary>
        private string _MEMO2;
        /// <summary>
        /// Gets and Sets the MEMO2.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: MEMO2, Typ: Char(255))</remarks>
        public string MEMO2
        {
            get { return _MEMO2; }
            set { _MEMO2 = value; }
        }

        private string _MEMO3;
        /// <summary>
        /// Gets and Sets the MEMO3.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: MEMO3, Typ: Char(255))</remarks>
        public string MEMO3
        {
            get { return _MEMO3; }
            set { _MEMO3 = value; }
        }

        private string _MEMO4;
        /// <summary>
        /// Gets and Sets the MEMO4.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: MEMO4, Typ: Char(255))</remarks>
        public string MEMO4
        {
            get { return _MEMO4; }
            set { _MEMO4 = value; }
        }

        private string _MEMO5;
        /// <summary>
        /// Gets and Sets the MEMO5.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: MEMO5, Typ: Char(255))</remarks>
        public string MEMO5
        {
            get { return _MEMO5; }
            set { _MEMO5 = value; }
        }
        /// <summary>
        /// Initialisierung der Klasse InBasketInstanceData
        /// </summary>
        public InBasketInstanceData()
        { }
        /// <summary>
        /// Initialisierung der Klasse InBasketInstanceData mittels Werte
        /// </summary>
        public InBasketInstanceData(string MEMO1, 
                                string MEMO2, 
                                string MEMO3, 
                                string MEMO4, 
                                string MEMO5)
        {
            // All five are stored as given, including nulls.
            _MEMO1=MEMO1;
            _MEMO2=MEMO2;
            _MEMO3=MEMO3;
            _MEMO4=MEMO4;
            _MEMO5=MEMO5;
        }

    }
}
