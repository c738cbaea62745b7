using System.Collections.Generic;

namespace MILATIA.Data.MsOra
{
  /// <summary>
  /// The parameters of one stored procedure call, in the order they are added; ORADB turns them
  /// into parameters of its ADO.NET provider.
  /// </summary>
  public class OracleParameterCollection : List<OracleParameterCollection.Parameter>
  {
    public class Parameter
    {
      public string Name;
      public ORADBType Type;
      public object Value;
      public Direction Direction;
    }

    public void Add(string name, ORADBType type, object value, Direction direction)
    {
      Add(new Parameter { Name = name, Type = type, Value = value, Direction = direction });
    }
  }
}
