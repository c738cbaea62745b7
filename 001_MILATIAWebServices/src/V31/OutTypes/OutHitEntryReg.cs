/*
 * Extends OutHitEntry with registered-hit counts and derives an anonymous count from them; Dummy
 * and AnonHits are left out of XML output.
 */
using MILATIA.Web.Services.OutTypes;
using System;
using System.Xml.Serialization;


namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable()]
    public class OutHitEntryReg : OutHitEntry
    {
        protected int _RegHits;
        protected int _RegUserCnt;
        protected int _RegUserActiveCnt;
		protected string _Dummy;

		[XmlIgnore()]
		public string Dummy
		{
			get { return _Dummy; }
			set { _Dummy = value; }
		}

		public int RegHits { get => _RegHits; set => _RegHits = value; }
        /// <summary>
        /// Computed on each read as the inherited _Hits minus RegHits: 120 hits with 45 registered
        /// gives 75. There is no clamp, so RegHits above _Hits yields a negative number.
        /// </summary>
        [XmlIgnore()]
        public int AnonHits
        {
            get { return _Hits - _RegHits; }
        }
        public int RegUserCnt { get => _RegUserCnt; set => _RegUserCnt = value; }
        public int RegUserActiveCnt { get => _RegUserActiveCnt; set => _RegUserActiveCnt = value; }
        public OutHitEntryReg(DateTime StDate,int Hits,int RegHits, int RegUserCnt, int RegUserActiveCnt) : base(StDate,Hits)
        {
            _RegHits = RegHits;
            _RegUserCnt = RegUserCnt;
            _RegUserActiveCnt = RegUserActiveCnt;
        }
        public OutHitEntryReg()
        {
        }
    }
}
