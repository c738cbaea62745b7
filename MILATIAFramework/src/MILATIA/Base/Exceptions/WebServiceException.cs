using System;

namespace MILATIA.Base.Exceptions
{
  /// <summary>
  /// Raised on the client when a web service answer carries an error: ErrorCode and ErrorId are the
  /// values of the answer's BaseGetBack.
  /// </summary>
  [Serializable]
  public class WebServiceException : Exception
  {
    public int ErrorCode { get; set; }
    public int ErrorId { get; set; }

    public override string Message
    {
      get { return String.Format("Web service error {0} (id {1})", ErrorCode, ErrorId); }
    }
  }
}
