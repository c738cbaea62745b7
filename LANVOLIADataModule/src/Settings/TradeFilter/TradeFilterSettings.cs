/*
 * Keeps one licensee's trade-filter state: the chosen filter ID and a dictionary of details keyed
 * by TradeFilterID. The dictionary is XmlIgnore and travels through the array property. That
 * property's setter rebuilds the dictionary, with a later duplicate ID replacing an earlier one
 * and a null array giving an empty dictionary. SetSelectedTradeFilter and GetSelectedTradeFilter
 * only write and read SelectedTradeFilterID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LANVOLIA.DataModule.Settings.TradeFilter
{
  /// <summary>The trade-filter settings of one licensee: the filter last chosen and per-filter details.</summary>
  [Serializable]
  public class TradeFilterSettings
  {
    public TradeFilterSettings()
    {
      TradeFilterSettingDetails = new Dictionary<int, TradeFilterSettingDetails>();
    }

    public short LicenseeID { get; set; }

    public int SelectedTradeFilterID { get; set; }

    [XmlIgnore]
    public Dictionary<int, TradeFilterSettingDetails> TradeFilterSettingDetails { get; set; }

    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TradeFilterSettingDetails[] TradeFilterSettingDetailsArray
    {
      get { return new List<TradeFilterSettingDetails>(TradeFilterSettingDetails.Values).ToArray(); }
      set
      {
        TradeFilterSettingDetails = new Dictionary<int, TradeFilterSettingDetails>();
        if (value != null)
          foreach (TradeFilterSettingDetails details in value)
            TradeFilterSettingDetails[details.TradeFilterID] = details;
      }
    }

    public void SetSelectedTradeFilter(int tradeFilterID)
    {
      SelectedTradeFilterID = tradeFilterID;
    }

    public int GetSelectedTradeFilter()
    {
      return SelectedTradeFilterID;
    }
  }
}
