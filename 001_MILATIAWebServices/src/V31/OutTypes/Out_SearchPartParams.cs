using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    /// <summary>
    /// Suchparameter
    /// </summary>
    [Serializable]
    public class Out_SearchPartParams
    {
        /// <summary>
        /// Artikelnummer(n), (Array)
        /// </summary>
        /// <value>Wert</value>
        public string[] SearchNumbers { get; set; }
        /// <summary>
        /// Artikel-Nr.:(n), (Array)
        /// </summary>
        /// <value>Wert</value>
        public int[] GenArtNr { get; set; }
    }
}
