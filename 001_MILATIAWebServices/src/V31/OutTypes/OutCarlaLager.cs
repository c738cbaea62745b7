/*
 * Holds three strings, LAGER, BEZ and URL.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutCarlaLager
    {
        private string _LAGER;
        private string _BEZ;
        /// <summary>
        /// URL is an ordinary string; nothing here checks its format, so any text, empty or null,
        /// is stored as is.
        /// </summary>
        private string _URL;

        public string LAGER { get => _LAGER; set => _LAGER = value; }
        public string BEZ { get => _BEZ; set => _BEZ = value; }
        public string URL { get => _URL; set => _URL = value; }
        public OutCarlaLager(string LAGER, string BEZ, string URL)
        {
            this._LAGER = LAGER;
            this._BEZ = BEZ;
            this._URL = URL;
        }
        public OutCarlaLager() {}
    }
}
