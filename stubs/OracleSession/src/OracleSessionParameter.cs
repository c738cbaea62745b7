// Stand-in for the parameters of an Oracle ADO.NET command on the session database (web.pk_sess).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace OracleSession
{
  public class OracleSessionParameter : DbParameter
  {
    public override DbType DbType { get; set; }
    /// <summary>
    /// Starts as 0 in this stub, which is not a defined ParameterDirection, unlike provider
    /// parameters, which start as Input.
    /// </summary>
    public override ParameterDirection Direction { get; set; }
    public override bool IsNullable { get; set; }
    public override string ParameterName { get; set; }
    public override int Size { get; set; }
    public override string SourceColumn { get; set; }
    public override bool SourceColumnNullMapping { get; set; }
    public override DataRowVersion SourceVersion { get; set; }
    public override object Value { get; set; }

    public override void ResetDbType()
    {
      // This stub sets a fixed String type, whereas provider parameters go back to inferring the
      // type from Value; setting Value here never changes DbType either.
      DbType = DbType.String;
    }
  }

  /// <summary>
  /// Parameter names are compared without case, as Oracle does.
  /// </summary>
  public class OracleSessionParameterCollection : DbParameterCollection
  {
    private readonly List<DbParameter> _list = new List<DbParameter>();

    /// <summary>
    /// Value of an input parameter; DBNull for a missing one, as an unset PL/SQL argument is null.
    /// </summary>
    internal object GetValue(string name)
    {
      int i = IndexOf(name);
      return i < 0 || _list[i].Value == null ? DBNull.Value : _list[i].Value;
    }

    public override int Count { get { return _list.Count; } }
    public override object SyncRoot { get { return _list; } }
    public override bool IsFixedSize { get { return false; } }
    public override bool IsReadOnly { get { return false; } }
    public override bool IsSynchronized { get { return false; } }

    public override int Add(object value)
    {
      _list.Add((DbParameter)value);
      return _list.Count - 1;
    }

    public override void AddRange(Array values)
    {
      foreach (object value in values)
      {
        Add(value);
      }
    }

    public override void Clear() { _list.Clear(); }
    public override bool Contains(object value) { return _list.Contains((DbParameter)value); }
    public override bool Contains(string value) { return IndexOf(value) >= 0; }
    public override void CopyTo(Array array, int index) { ((ICollection)_list).CopyTo(array, index); }
    public override IEnumerator GetEnumerator() { return _list.GetEnumerator(); }
    protected override DbParameter GetParameter(int index) { return _list[index]; }
    protected override DbParameter GetParameter(string parameterName) { return _list[IndexOf(parameterName)]; }
    public override int IndexOf(object value) { return _list.IndexOf((DbParameter)value); }
    public override int IndexOf(string parameterName)
    {
      return _list.FindIndex(p => String.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
    }
    public override void Insert(int index, object value) { _list.Insert(index, (DbParameter)value); }
    public override void Remove(object value) { _list.Remove((DbParameter)value); }
    public override void RemoveAt(int index) { _list.RemoveAt(index); }
    public override void RemoveAt(string parameterName) { _list.RemoveAt(IndexOf(parameterName)); }
    protected override void SetParameter(int index, DbParameter value) { _list[index] = value; }
    protected override void SetParameter(string parameterName, DbParameter value) { _list[IndexOf(parameterName)] = value; }
  }
}
