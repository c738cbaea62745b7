/*
 * Holds one record as a serializable object with the members of OutCarKMod plus a short FZGTYP,
 * each property backed by its own private field.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutLcvKMod
    {
        private Nullable<int> _BJBIS;
        public Nullable<int> BJBIS { get { return _BJBIS; } set { _BJBIS = value; } }
        private Nullable<int> _BJVON;
        public Nullable<int> BJVON { get { return _BJVON; } set { _BJVON = value; } }
        private string _BEZ;
        public string BEZ { get { return _BEZ; } set { _BEZ = value; } }
        private int _KHERNR;
        public int KHERNR { get { return _KHERNR; } set { _KHERNR = value; } }
        private int _KMODNR;
        public int KMODNR { get { return _KMODNR; } set { _KMODNR = value; } }
        private short _SORTNR;
        public short SORTNR { get { return _SORTNR; } set { _SORTNR = value; } }
        private Nullable<decimal> _PRIO;
        public Nullable<decimal> PRIO { get { return _PRIO; } set { _PRIO = value; } }
        /// <summary>
        /// FZGTYP is a non-nullable short, so it reads as 0 when the parameterless constructor is
        /// used and the property is never set.
        /// </summary>
        private short _FZGTYP;
        public short FZGTYP { get { return _FZGTYP; } set { _FZGTYP = value; } }

        public OutLcvKMod()
        {
        }
        /// <summary>
        /// FZGTYP comes last in the parameter list, after PRIO; the other seven parameters follow
        /// the order of the OutCarKMod constructor.
        /// </summary>
        public OutLcvKMod(Nullable<int> BJBIS, Nullable<int> BJVON, string BEZ, int KHERNR, int KMODNR, short SORTNR, Nullable<decimal> PRIO, short FZGTYP)
        {
            this._BJBIS = BJBIS;
            this._BJVON = BJVON;
            this._BEZ = BEZ;
            this._KHERNR = KHERNR;
            this._KMODNR = KMODNR;
            this._SORTNR = SORTNR;
            this._PRIO = PRIO;
            this._FZGTYP = FZGTYP;
        }
    }
}
