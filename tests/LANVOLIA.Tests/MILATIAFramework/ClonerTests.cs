/*
 * Checks that Cloner.Clone makes a separate copy of proxy settings whose changes leave the
 * original alone. It also checks that XmlClone carries over the address and the switch.
 */
using MILATIA;
using MILATIA.Net;
using Xunit;

namespace LANVOLIA.Tests.Framework
{
    public class ClonerTests
    {
        [Fact]
        public void CloneIsADeepIndependentCopy()
        {
            var proxy = new Proxy { UseProxy = true, HttpUse = true, HttpAddress = "127.0.0.1", HttpPort = 3128 };
            var copy = Cloner.Clone(proxy);
            copy.HttpAddress = "localhost";
            Assert.NotSame(proxy, copy);
            // Changing the copy's address must leave the original's as it was.
            Assert.Equal("127.0.0.1", proxy.HttpAddress);
            Assert.Equal(3128, copy.HttpPort);

            var xmlCopy = Cloner.XmlClone(proxy);
            Assert.Equal(proxy.HttpAddress, xmlCopy.HttpAddress);
            Assert.True(xmlCopy.UseProxy);
        }
    }
}
