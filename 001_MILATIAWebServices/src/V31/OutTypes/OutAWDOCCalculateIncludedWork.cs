/*
 * Carries VKNIDNR, VSORTNR and REPAIRTIMENR plus a CALCULATED flag, three calculation settings and
 * an optional VALUE, with attributes that decide which members each kind of serializer keeps.
 */
using System;
using System.Xml.Serialization;

namespace MILATIA.Web.Services.V31.OutTypes
{
	[Serializable()]
	public class OutAWDOCCalculateIncludedWork
	{

		#region Felder 
		/// <summary>
		/// Field initializers run on every construction: BERECHNUNG and ANZEIGE start true,
		/// CALCMODE starts at 1, and VALUE starts null.
		/// </summary>
		[NonSerialized]
		bool _BERECHNUNG = true;
        [NonSerialized]
        int _CALCMODE = 1;
        [NonSerialized]
        bool _ANZEIGE = true;
        [NonSerialized]
        Nullable<Decimal> _VALUE;
        #endregion
        [XmlIgnore]
        public Nullable<Decimal> VALUE { get => _VALUE; set => _VALUE = value; }
        
        /// <summary>
        /// The only one of these five properties without [XmlIgnore], so XmlSerializer writes
        /// CALCULATED; it stays false until set, because neither constructor assigns it.
        /// </summary>
        public bool CALCULATED { get => _CALCULATED; set => _CALCULATED = value; }
		[XmlIgnore]
		public bool BERECHNUNG { get => _BERECHNUNG; set => _BERECHNUNG = value; }
		[XmlIgnore]
		public int CALCMODE { get => _CALCMODE; set => _CALCMODE = value; }
		[XmlIgnore]
		public bool ANZEIGE { get => _ANZEIGE; set => _ANZEIGE = value; }
		#region Objekt-Methoden (2) 

		[NonSerialized]
		private long _VKNIDNR;
		private short _VSORTNR;
		private string _REPAIRTIMENR;
		private bool _CALCULATED;

		public OutAWDOCCalculateIncludedWork()
		{
		}

		/// <summary>
		/// Sets the three key values only; the flags and CALCMODE keep their initial values.
		/// </summary>
		public OutAWDOCCalculateIncludedWork(long VKNIDNR, short VSORTNR, string REPAIRTIMENR)
		{
			this._VKNIDNR = VKNIDNR;
			this._VSORTNR = VSORTNR;
			this._REPAIRTIMENR = REPAIRTIMENR;
		}

		#endregion Objekt-Methoden 

		#region Objekt-Merkmalsmethoden (4)


		public long VKNIDNR
		{
			set { _VKNIDNR = value; }
			get { return _VKNIDNR; }
		}

		public short VSORTNR
		{
			set { _VSORTNR = value; }
			get { return _VSORTNR; }
		}

		public string REPAIRTIMENR
		{
			set { _REPAIRTIMENR = value; }
			get { return _REPAIRTIMENR; }
		}

		#endregion Objekt-Merkmalsmethoden 
	}
}
