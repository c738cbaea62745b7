/*
 * Checks that BinarySerializer maps bytes to text one character per byte, reversibly for all 256
 * values. It also checks that a serialized object survives being stored as that text and read
 * back.
 */
using System.Collections.Generic;
using System.Linq;
using MILATIA.Serialize;
using Xunit;

namespace LANVOLIA.Tests.Framework
{
    public class BinarySerializerTests
    {
        [Fact]
        public void EveryByteValueSurvivesTheTripThroughText()
        {
            byte[] all = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
            string text = BinarySerializer.ByteArrayToString(all);
            Assert.Equal(256, text.Length);
            Assert.Equal(all, BinarySerializer.StringToByteArray(text));
            // Byte 0x80 maps to the euro sign, which rules out a plain Latin-1 cast, where 0x80
            // would be a control character.
            Assert.Equal(new byte[] { 0x80 }, BinarySerializer.StringToByteArray("€"));
            Assert.Equal("€", BinarySerializer.ByteArrayToString(new byte[] { 0x80 }));
        }

        [Fact]
        public void ObjectsRoundTripThroughBytesAndText()
        {
            var dic = new Dictionary<string, object> { { "n", 7 }, { "s", "Größe €" } };
            string stored = BinarySerializer.ByteArrayToString(BinarySerializer.SerializeToByteArray(dic));
            var back = BinarySerializer.DeserializeFromByteArray<Dictionary<string, object>>(BinarySerializer.StringToByteArray(stored));
            // Assert.Equal compares the dictionaries entry by entry, so the int and the non-ASCII
            // string must both come back equal.
            Assert.Equal(dic, back);
        }
    }
}
