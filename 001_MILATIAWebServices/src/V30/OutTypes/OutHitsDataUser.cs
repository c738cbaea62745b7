/*
 * Extends OutHitsData from MILATIA.Web.Services.OutTypes with a user name. DateFrom, DateTo and
 * HitEntrys go to the base constructor, and only UserName is stored here.
 */
using System;

namespace MILATIA.Web.Services.V30.OutTypes
{
  [global::System.Serializable()]
  public class OutHitsDataUser : global::MILATIA.Web.Services.OutTypes.OutHitsData
  {
    protected string _UserName;
    public string UserName
    {
      get { return _UserName; }
      set { _UserName = value; }
    }

    public OutHitsDataUser()
    {
    }

    public OutHitsDataUser(string UserName, DateTime DateFrom, DateTime DateTo, global::MILATIA.Web.Services.OutTypes.OutHitEntry[] HitEntrys) : base(DateFrom, DateTo, HitEntrys)
    {
      this._UserName = UserName;
    }
  }
}
