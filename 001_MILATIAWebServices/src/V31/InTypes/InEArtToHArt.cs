namespace MILATIA.Web.Services.V31.InTypes
{
	/// <summary>
	/// No constructor is declared, so the fields start as 0, 0 and null until set.
	/// </summary>
	public class InEArtToHArt
	{
        /// <summary>
        /// Handelskatalog-Nr.
        /// </summary>
		public int HKatNr { get; set; }
        /// <summary>
        /// Einspeisung-Nr.
        /// </summary>
		public int EinspNr { get; set; }
        /// <summary>
        /// Artikel-Nr.
        /// </summary>
		public string EArtNr { get; set; }
	}
}
