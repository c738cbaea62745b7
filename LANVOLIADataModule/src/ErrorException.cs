using System;
using LANVOLIA.V2.Datatypes.Interfaces;

namespace LANVOLIA.DataModule
{
  /// <summary>
  /// Thrown when a server call that feeds a cache (master data, catalogue data) comes back with an
  /// error code; carries the code, log id and message of the result.
  /// </summary>
  [Serializable]
  public class ErrorException : Exception
  {
    public MILATIA.Enums.EError Code { get; private set; }
    public int LogId { get; private set; }

    public ErrorException(IResult result)
      : base(string.Format("{0} ({1}): {2}", result.Code, result.LogId, result.ErrorMessage))
    {
      Code = result.Code;
      LogId = result.LogId;
    }

    public ErrorException(string message, Exception innerException)
      : base(message, innerException)
    {
    }
  }
}
