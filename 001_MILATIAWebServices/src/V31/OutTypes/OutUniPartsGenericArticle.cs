using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    /// <summary>
    /// Carries one generic article row; the constructor writes each backing field directly, so any
    /// value logic later added to a setter is skipped there.
    /// </summary>
    [Serializable]
    public class OutUniPartsGenericArticle
    {
        /// <summary>
        /// Declared int although the remark gives the source as INTEGER; keep the width in step
        /// with the column so values are not truncated.
        /// </summary>
        private int _GENARTNR;
        /// <summary>
        /// Gets and Sets the GENARTNR.
        /// </summary>
        /// <remarks>
        /// Ursprungsfeld: GENARTNR, Typ: INTEGER</remarks>
        public int GENARTNR
        {
            get { return _GENARTNR; }
            set { _GENARTNR = value; }
        }

        /// <summary>
        /// No length check is made here, so a name longer than the declared column width passes
        /// through unchanged.
        /// </summary>
        private string _GENBEZ;
        /// <summary>
        /// Gets and Sets the GENBEZ.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: GENBEZ, Typ: CHAR(255)</remarks>
        public string GENBEZ
        {
            get { return _GENBEZ; }
            set { _GENBEZ = value; }
        }
        /// <summary>
        /// SMALLINT maps to short; a source value outside -32768..32767 cannot be held and must be
        /// handled before assignment.
        /// </summary>
        private short _EINSPNR;
        /// <summary>
        /// Gets and Sets the EINSPNR.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: EINSPNR, Typ: SMALLINT</remarks>
        public short EINSPNR
        {
            get { return _EINSPNR; }
            set { _EINSPNR = value; }
        }

        private string _MARKE;
        /// <summary>
        /// Gets and Sets the MARKE.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: MARKE, Typ: VARCHAR(30)</remarks>
        public string MARKE
        {
            get { return _MARKE; }
            set { _MARKE = value; }
        }

        /// <summary>
        /// Plain string with no normalisation; comparisons against it are case- and
        /// whitespace-sensitive as stored.
        /// </summary>
        private string _MATCH;
        /// <summary>
        /// Gets and Sets the MATCH.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: MATCH, Typ: VARCHAR(30)</remarks>
        public string MATCH
        {
            get { return _MATCH; }
            set { _MATCH = value; }
        }
        /// <summary>
        /// Defaults to 0 when never set, which cannot be told apart from an explicit priority of 0.
        /// </summary>
        private short _PRIO;
        /// <summary>
        /// Gets and Sets the PRIO.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: PRIO, Typ: SMALLINT</remarks>
        public short PRIO
        {
            get { return _PRIO; }
            set { _PRIO = value; }
        }
        /// <summary>
        /// Defaults to 0 like PRIO, so unsorted rows collate together at the start under an
        /// ascending sort.
        /// </summary>
        private short _SORTNR;
        /// <summary>
        /// Gets and Sets the SORTNR.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: SORTNR, Typ: SMALLINT</remarks>
        public short SORTNR
        {
            get { return _SORTNR; }
            set { _SORTNR = value; }
        }
        /// <summary>
        /// The declared width is three characters, but nothing here pads or trims the value.
        /// </summary>
        private string _ALIEF;
        /// <summary>
        /// Gets and Sets the ALIEF.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: ALIEF, Typ: CHAR(3)</remarks>
        public string ALIEF
        {
            get { return _ALIEF; }
            set { _ALIEF = value; }
        }
        /// <summary>
        /// Initialisierung der Klasse OutUniPartsGenericArticle
        /// </summary>
        public OutUniPartsGenericArticle()
        { }
        /// <summary>
        /// Initialisierung der Klasse OutUniPartsGenericArticle mittels Werte
        /// </summary>
        public OutUniPartsGenericArticle(int GENARTNR, 
                                string GENBEZ, 
                                short EINSPNR, 
                                string MARKE, 
                                string MATCH, 
                                short PRIO, 
                                short SORTNR, 
                                string ALIEF)
        {
            // Assignments go to fields, not properties, and their order carries no meaning.
            _GENARTNR=GENARTNR;
            _GENBEZ=GENBEZ;
            _EINSPNR=EINSPNR;
            _MARKE=MARKE;
            _MATCH=MATCH;
            _PRIO=PRIO;
            _SORTNR=SORTNR;
            _ALIEF=ALIEF;
        }

    }
}
