namespace MILATIA.Data.MsOra
{
  /// <summary>
  /// Database type of a stored procedure parameter.
  /// </summary>
  public enum ORADBType
  {
    Varchar,
    Int32
  }
}
