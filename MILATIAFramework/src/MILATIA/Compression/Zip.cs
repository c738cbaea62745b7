/*
 * Compresses and restores byte arrays in the gzip format through an in-memory GZipStream.
 */
using System.IO;
using System.IO.Compression;

namespace MILATIA.Compression
{
  /// <summary>
  /// Byte array compression in the gzip format.
  /// </summary>
  public static class Zip
  {
    public static byte[] Compress(byte[] data)
    {
      using (MemoryStream output = new MemoryStream())
      {
        using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
        {
          zip.Write(data, 0, data.Length);
        }
        // ToArray is read only after the GZipStream is disposed, because disposing writes the last
        // compressed block and the gzip trailer.
        return output.ToArray();
      }
    }

    public static byte[] Decompress(byte[] data)
    {
      using (GZipStream zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
      using (MemoryStream output = new MemoryStream())
      {
        zip.CopyTo(output);
        return output.ToArray();
      }
    }
  }
}
