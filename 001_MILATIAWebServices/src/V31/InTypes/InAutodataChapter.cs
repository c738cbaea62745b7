using System;

namespace MILATIA.Web.Services.V31.InTypes
{
	
	/// <summary>
	/// Kapitel
	/// </summary>
	[Serializable()]
	public class InAutodataChapter
	{
		/// <summary>
		/// Document-Nr
		/// </summary>
		public string LinkValue { get; set; }
		/// <summary>
		/// Sprache-Nr
		/// </summary>
		public int SprachNr { get; set; }
		/// <summary>
		/// Kategorie (z. B. fzgtyp(Technische Fahrzeug-Informationen) u.ä.)
		/// </summary>
		public string Category { get; set; }
		/// <summary>
		/// Marken - Id
		/// </summary>
		public string MID { get; set; }
		/// <summary>
		/// Fahrzeug-Nr.
		/// </summary>
		public int KTYP { get; set; }
		/// <summary>
		/// Linkages-Nr.
		/// </summary>
		public long BinLKZ { get; set; }

        /// <summary>
        /// Meilenangabe bei Manöverzeit!
        /// </summary>
        public bool InMiles { get; set; }
	}
}
