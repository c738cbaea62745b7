using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    /// <summary>
    /// One key-article row; ARTNR is held as long even though the remark names INTEGER, so wider
    /// values fit without loss.
    /// </summary>
    [Serializable]
    public class OutUniPartsKeyArtList
    {
        private long _ARTNR;
        /// <summary>
        /// Gets and Sets the ARTNR.
        /// </summary>
        /// <remarks>
        /// Ursprungsfeld: ARTNR, Typ: INTEGER</remarks>
        public long ARTNR
        {
            get { return _ARTNR; }
            set { _ARTNR = value; }
        }

        /// <summary>
        /// The remark gives a width of 254 here, against 255 for the field of the same name in the
        /// generic article type.
        /// </summary>
        private string _GENBEZ;
        /// <summary>
        /// Gets and Sets the GENBEZ.
        /// </summary>
        /// <remarks>
        /// Ursprungsfeld: GENBEZ, Typ: CHAR(254)</remarks>
        public string GENBEZ
        {
            get { return _GENBEZ; }
            set { _GENBEZ = value; }
        }
        /// <summary>
        /// Initialisierung der Klasse OutUniPartsKeyArtList
        /// </summary>
        public OutUniPartsKeyArtList()
        { }
        /// <summary>
        /// Initialisierung der Klasse OutUniPartsKeyArtList mittels Werte
        /// </summary>
        public OutUniPartsKeyArtList(long ARTNR, 
                                string GENBEZ)
        {
            _ARTNR=ARTNR;
            _GENBEZ=GENBEZ;
        }

    }
}
