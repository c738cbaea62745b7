/*
 * A generic key-value pair whose key and value can both be read and written.
 */
namespace LANVOLIA.V2.Datatypes.Interfaces
{
  /// <summary>
  /// Key-Value-Pair
  /// </summary>
  public interface ISimpleBinding<TKey, TValue>
  {
    TKey Key { get; set; }

    TValue Value { get; set; }

  }
}
