using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace MILATIA.Serialize
{
  /// <summary>
  /// Object to bytes with the BinaryFormatter, and bytes to text and back with code page 1252:
  /// one character per byte, so every byte value survives a trip through a text column or a SOAP
  /// body.
  /// </summary>
  public static class BinarySerializer
  {
    private static readonly Encoding _encoding = Encoding.GetEncoding(1252);

    public static byte[] StringToByteArray(string text)
    {
      return _encoding.GetBytes(text);
    }

    public static string ByteArrayToString(byte[] bytes)
    {
      return _encoding.GetString(bytes);
    }

    public static byte[] SerializeToByteArray(object obj)
    {
      using (MemoryStream stream = new MemoryStream())
      {
        new BinaryFormatter().Serialize(stream, obj);
        return stream.ToArray();
      }
    }

    public static T DeserializeFromByteArray<T>(byte[] bytes)
    {
      using (MemoryStream stream = new MemoryStream(bytes))
      {
        return (T)new BinaryFormatter().Deserialize(stream);
      }
    }
  }
}
