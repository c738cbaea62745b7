/*
 * Groups a DateFrom/DateTo span with an array of OutHitEntryReg entries.
 */
using System;

namespace MILATIA.Web.Services.V31.OutTypes
{
	[Serializable()]
	public class OutHitsDataReg
	{
        protected DateTime _DateFrom;
        protected DateTime _DateTo;
        protected OutHitEntryReg[] _HitEntrys;

        public DateTime DateFrom { get => _DateFrom; set => _DateFrom = value; }
        public DateTime DateTo { get => _DateTo; set => _DateTo = value; }
        public OutHitEntryReg[] HitEntrys { get => _HitEntrys; set => _HitEntrys = value; }
        /// <summary>
        /// Stores the array reference itself, so later changes to the caller's array show here;
        /// null is accepted, and nothing checks that dateFrom comes before dateTo.
        /// </summary>
        public OutHitsDataReg(DateTime dateFrom, DateTime dateTo, OutHitEntryReg[] HitEntrys)
		{
			_DateFrom = dateFrom;
			_DateTo = dateTo;
			_HitEntrys = HitEntrys;
		}
        public OutHitsDataReg() { }
    }
}
