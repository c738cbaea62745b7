using System;

namespace LANVOLIA.DataModule.Settings.TradeFilter
{
  /// <summary>What is remembered for one trade filter: export file and mode, notification.</summary>
  [Serializable]
  public class TradeFilterSettingDetails
  {
    public int TradeFilterID { get; set; }
    public bool SendNotification { get; set; }
    public string NotificationAddresses { get; set; }
    public string ExportPath { get; set; }
    public string ExportMode { get; set; }
  }
}
