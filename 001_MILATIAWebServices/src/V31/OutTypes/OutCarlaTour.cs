/*
 * Pairs a TOUR string with a BEZ string.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutCarlaTour
    {
        private string _TOUR;
        private string _BEZ;

        public string TOUR { get => _TOUR; set => _TOUR = value; }
        public string BEZ { get => _BEZ; set => _BEZ = value; }
        /// <summary>
        /// Stores both strings as given, null included; the parameterless constructor leaves both
        /// null.
        /// </summary>
        public OutCarlaTour(string TOUR, string BEZ)
        {
            this._TOUR = TOUR;
            this._BEZ = BEZ;
        }
        public OutCarlaTour()
        {
        }
    }
}
