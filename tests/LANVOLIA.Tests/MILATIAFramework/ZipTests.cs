/*
 * Checks that Zip shrinks repetitive text to under a tenth of its size and returns the exact
 * bytes, empty input included.
 */
using System.Linq;
using System.Text;
using MILATIA.Compression;
using Xunit;

namespace LANVOLIA.Tests.Framework
{
    public class ZipTests
    {
        [Fact]
        public void CompressedBytesComeBackUnchanged()
        {
            byte[] data = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("<Item>brake disc</Item>", 200)));
            byte[] packed = Zip.Compress(data);
            // 200 repeats of a 23-character string make 4600 bytes, so the packed length must be
            // below 460.
            Assert.True(packed.Length < data.Length / 10);
            Assert.Equal(data, Zip.Decompress(packed));
            Assert.Empty(Zip.Decompress(Zip.Compress(new byte[0])));
        }
    }
}
