/*
 * One point of the hits chart: a date and its hit count. The class is marked serializable and has
 * an empty constructor and a constructor that sets both values.
 */
using System;

namespace MILATIA.Web.Services.OutTypes
{
   [System.Serializable()]
  public class OutHitEntry
  {
    protected DateTime _StDate;
    /// <summary>
    /// DiagramCreator draws negative counts as a red baseline mark instead of a bar.
    /// </summary>
    protected int _Hits;

    public DateTime StDate 
    {
      get { return _StDate; }
      set { _StDate = value; }
    }
    public int Hits 
    {
      get { return _Hits; }
      set { _Hits = value; }
    }

    public OutHitEntry() { }
    public OutHitEntry(DateTime StDate, int Hits)
    {
      _StDate = StDate;
      _Hits = Hits;
    }
  }
}
