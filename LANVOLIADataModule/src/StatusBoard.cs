using System;

namespace LANVOLIA.DataModule
{
  /// <summary>
  /// Reports the progress of a long run (ProcessTradeFilter) to the caller: the number of steps,
  /// then a message per step (with an explicit position, or null for one step on).
  /// </summary>
  public class StatusBoard
  {
    private readonly Action<string, int?> _IncreaseProgress;
    private readonly Action<int> _SetMaximumValue;

    public StatusBoard(Action<string, int?> increaseProgress, Action<int> setMaximumValue)
    {
      _IncreaseProgress = increaseProgress;
      _SetMaximumValue = setMaximumValue;
    }

    public void SetMaximumValue(int maxValue)
    {
      if (_SetMaximumValue != null)
        _SetMaximumValue(maxValue);
    }

    public void IncreaseProgress(string message, int? progressValue)
    {
      if (_IncreaseProgress != null)
        _IncreaseProgress(message, progressValue);
    }
  }
}
