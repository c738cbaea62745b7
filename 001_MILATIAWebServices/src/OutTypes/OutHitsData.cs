/*
 * A date range plus the array of per-date hit entries. DiagramCreator plots them one bar per
 * element, in array order.
 */
using System;


namespace MILATIA.Web.Services.OutTypes
{
   [System.Serializable()]
  public class OutHitsData
  {
    /// <summary>
    /// The range is stored only. DiagramCreator reads just HitEntrys.
    /// </summary>
    protected DateTime _DateFrom;
    protected DateTime _DateTo;
    /// <summary>
    /// DiagramCreator reads Length on this array in its constructor, so the array must be set
    /// before a chart is built.
    /// </summary>
    protected OutHitEntry[] _HitEntrys;

    public DateTime DateFrom 
    {
      get { return _DateFrom; }
      set { _DateFrom = value; }
    }
    public DateTime DateTo 
    {
      get { return _DateTo; }
      set { _DateTo = value; }
    }
    public OutHitEntry[] HitEntrys
    {
      get { return _HitEntrys; }
      set { _HitEntrys = value; }
    }

    public OutHitsData() { }
    public OutHitsData(DateTime dateFrom, DateTime dateTo, OutHitEntry[] HitEntrys)
    {
      _DateFrom = dateFrom;
      _DateTo = dateTo;
      _HitEntrys = HitEntrys;
    }
  }
}
