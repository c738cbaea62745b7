/*
 * Holds one entry of seven values: a BJVON/BJBIS pair of nullable ints, BEZ, the int keys KHERNR
 * and KMODNR, a short SORTNR and a nullable decimal PRIO.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutAxleKMod
    {
        private Nullable<int> _BJBIS;
        private Nullable<int> _BJVON;
        private string _BEZ;
        private int _KHERNR;
        private int _KMODNR;
        private short _SORTNR;
        private Nullable<decimal> _PRIO;

        public Nullable<int> BJBIS { get => _BJBIS; set => _BJBIS = value; }
        public Nullable<int> BJVON { get => _BJVON; set => _BJVON = value; }
        public string BEZ { get => _BEZ; set => _BEZ = value; }
        public int KHERNR { get => _KHERNR; set => _KHERNR = value; }
        public int KMODNR { get => _KMODNR; set => _KMODNR = value; }
        public short SORTNR { get => _SORTNR; set => _SORTNR = value; }
        public Nullable<decimal> PRIO { get => _PRIO; set => _PRIO = value; }

        /// <summary>
        /// Takes BJBIS before BJVON; both are Nullable&lt;int&gt;, so swapped arguments compile and
        /// are stored as given, and nothing compares the two.
        /// </summary>
        public OutAxleKMod(Nullable<int> BJBIS, Nullable<int> BJVON, string BEZ, int KHERNR, int KMODNR, short SORTNR,
            Nullable<decimal> PRIO)
        {
            this._BJBIS = BJBIS;
            this._BJVON = BJVON;
            this._BEZ = BEZ;
            this._KHERNR = KHERNR;
            this._KMODNR = KMODNR;
            this._SORTNR = SORTNR;
            this._PRIO = PRIO;
        }
        /// <summary>
        /// Leaves both keys and SORTNR 0 and the nullable values null.
        /// </summary>
        public OutAxleKMod() { }
    }
}
