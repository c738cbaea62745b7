/*
 * Extends OutHitsData with two strings and hands the dates and entries to the base constructor.
 */
using System;
using MILATIA.Web.Services.OutTypes;

namespace MILATIA.Web.Services.V31.OutTypes
{
    [Serializable]
    public class OutHitsDataUser : OutHitsData
    {
        protected string _UserName;
        public string UserName { get { return _UserName; } set { _UserName = value; } }
        protected string _Dummy;
        public string Dummy { get { return _Dummy; } set { _Dummy = value; } }

        public OutHitsDataUser()
        {
        }
        public OutHitsDataUser(string UserName, DateTime DateFrom, DateTime DateTo, OutHitEntry[] HitEntrys)
            : base(DateFrom, DateTo, HitEntrys)
        {
            this._UserName = UserName;
            // The full constructor sets Dummy to an empty string rather than leaving it null; the
            // parameterless constructor leaves it null.
            this._Dummy = "";
        }
    }
}
