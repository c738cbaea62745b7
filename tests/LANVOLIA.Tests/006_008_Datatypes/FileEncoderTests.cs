/*
 * Checks the three file encoders. The ANSI encoder maps text from each language's Windows code
 * page onto the file's code page and back. The OEM encoder writes the OEM code page of the current
 * culture. The UTF-8 encoder leaves text unchanged and adds the byte order mark only when built
 * with true. The first argument of Convert is a language's SprachNr, looked up among the languages
 * passed to the encoder.
 */
using System.Globalization;
using System.Threading;
using LANVOLIA.V2.Datatypes.MasterData.FileEncoder;
using MILATIA.Globalization;
using Xunit;

namespace LANVOLIA.Tests.Datatypes
{
    public class FileEncoderTests
    {
        static readonly Language German = new Language { SprachNr = 1, WindowsCodePage = 1252 };
        static readonly Language Polish = new Language { SprachNr = 6, WindowsCodePage = 1250 };

        [Fact]
        public void AnsiEncoderMapsEachLanguageOntoTheFileCodePageAndBack()
        {
            var encoder = new AnsiEncoder(new[] { German, Polish });
            // Polish "ł" is byte 0xB3 in 1250; a 1252 file carries that byte as "³".
            string converted = encoder.Convert(6, "Łódź ł");
            // Substring(5) takes the last character: in "Łódź ł", positions 0 to 4 are "Łódź " and
            // position 5 is "ł". The test therefore expects the conversion to keep one character
            // for each character.
            Assert.Equal(new byte[] { 0xB3 }, encoder.FileEncoding.GetBytes(converted.Substring(5)));
            Assert.Equal("Łódź ł", encoder.ConvertToUnicode(6, converted));
            // German already uses code page 1252, the same page the file uses, so its text passes
            // through unchanged.
            Assert.Equal("Grüße", encoder.Convert(1, "Grüße"));
        }

        [Fact]
        public void OemEncoderWritesTheOemCodePageOfTheCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // The invariant culture has OEM code page 437, so the expected page does not
                // depend on the machine's settings. The finally block restores the culture so
                // later code on this thread is unaffected.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                var encoder = new OEMEncoder(new[] { German });
                Assert.Equal(437, encoder.FileEncoding.CodePage);
                Assert.Equal(new byte[] { 0x8E }, encoder.FileEncoding.GetBytes(encoder.Convert(1, "Ä")));
                // The overload without a language number throws NotSupportedException on this
                // encoder.
                Assert.Throws<System.NotSupportedException>(() => encoder.Convert("Ä"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Utf8EncoderLeavesTextAndWritesTheByteOrderMarkOnlyWhenAsked()
        {
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, new UTF8Encoder(true).FileEncoding.GetPreamble());
            Assert.Empty(new UTF8Encoder(false).FileEncoding.GetPreamble());
            Assert.Equal("Łódź", new UTF8Encoder(false).Convert(6, "Łódź"));
        }
    }
}
