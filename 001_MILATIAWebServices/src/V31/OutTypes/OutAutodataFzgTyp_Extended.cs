using System;
using System.Linq;

namespace MILATIA.Web.Services.V31.OutTypes
{
    /// <summary>
    /// Class with output car details from Autodata database - extended version
    /// </summary>
    [Serializable()]
    public class OutAutodataFzgTyp_Extended : OutAutodataFzgTyp
    {
        /// <summary>
        /// Restricions of this vehicle
        /// </summary>
        public InOutKrit[] Krits { get; set; }
        #region constructors

        public OutAutodataFzgTyp_Extended() { }

        public OutAutodataFzgTyp_Extended(int KTYPNR, string MID, string MANUNAME, string RANGEID, string RANGEADDINFO, string INFO, string LTRS, string FUEL, string ECODE, string POWER, string TUN, short? BJVON, short? BJBIS, short? TYPE, string CODE)
            : base(KTYPNR, MID, MANUNAME, RANGEID, RANGEADDINFO, INFO, LTRS, FUEL, ECODE, POWER, TUN, BJVON, BJBIS, TYPE, CODE)
        {
            // The criteria are derived once, in the constructor. Changing the years, LTRS or ECODE
            // later does not refresh Krits, and the parameterless constructor leaves Krits null.
            Krits = InOutKrit.ConvertAutodataFzgData(this).ToArray();
        }
        #endregion
    }
}
