using System;

namespace MILATIA.Web.Services.V31.InTypes
{
    /// <summary>
    /// Eingabe für Arbeitswert-Soll
    /// </summary>
    public class InAWDOCCalculateMainWork
    {
        /// <summary>
        /// Held as long although the remark says INTEGER, matching the same field in the basket
        /// repair-time type.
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
        /// Defaults to 0 when not set.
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
        /// The property name differs from the source field named AWNR in its remark; the serialised
        /// element takes the property name.
        /// </summary>
        private string _REPAIRTIMENR;
        /// <summary>
        /// Gets and Sets the REPAIRTIMENR.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: AWNR, Typ: CHAR(20)</remarks>
        public string REPAIRTIMENR
        {
            get { return _REPAIRTIMENR; }
            set { _REPAIRTIMENR = value; }
        }
        /// <summary>
        /// Nullable with DECIMAL(13,3) precision; null means no value, not zero, and values with
        /// more than three decimals are not rounded here.
        /// </summary>
        private Nullable<decimal> _VALUE;
        /// <summary>
        /// Gets and Sets the VALUE.
        /// </summary>
        /// <remarks>
        /// Felduebersetzung: VALUE, Typ: DECIMAL(13 , 3)</remarks>
        public Nullable<decimal> VALUE
        {
            get { return _VALUE; }
            set { _VALUE = value; }
        }
        /// <summary>
        /// Initialisierung der Klasse InAWDOCCalculateMainWork
        /// </summary>
        public InAWDOCCalculateMainWork()
        { }
        /// <summary>
        /// Initialisierung der Klasse InAWDOCCalculateMainWork mittels Werte
        /// </summary>
        public InAWDOCCalculateMainWork(long VKNIDNR, 
                                short SORTNR, 
                                string REPAIRTIMENR, 
                                Nullable<decimal> VALUE)
        {
            // Copies the values as given; a null VALUE stays null.
            _VKNIDNR=VKNIDNR;
            _SORTNR=SORTNR;
            _REPAIRTIMENR=REPAIRTIMENR;
            _VALUE=VALUE;
        }

    }
}
