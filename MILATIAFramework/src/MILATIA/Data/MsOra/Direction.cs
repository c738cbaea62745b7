namespace MILATIA.Data.MsOra
{
  /// <summary>
  /// Direction of a stored procedure parameter.
  /// </summary>
  public enum Direction
  {
    Input,
    Output
  }
}
