/*
 * Re-encodes strings between a language's Windows code page, or a given source encoding, and the
 * data file encoding, and removes NUL characters from every result. The language-list constructors
 * fill a map from SprachNr to code page, which Convert(sprNr, text) and ConvertToUnicode use. Only
 * the two-encoding constructor sets the source encoding that Convert(text) reads. Each conversion
 * encodes the text to bytes with one encoding and reads those bytes back as characters of the
 * other.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using MILATIA.Globalization;

namespace LANVOLIA.V2.Datatypes.MasterData.FileEncoder
{
    public class AnsiEncoder
        : IFileEncoder
    {
        #region Fields

        /// <summary>
        /// Filled only by the language-list constructors. A repeated SprachNr keeps the code page
        /// of the last such language, and an unknown number makes a lookup throw
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<short, Encoding> languageEncodings;

        private Encoding sourceEncoding;

        #endregion

        #region Constructors

        /// <summary>
        /// Uses code page 1252 as the file encoding.
        /// </summary>
        public AnsiEncoder(ICollection<Language> languages)
            : this(languages, 1252)
        {
        }

        public AnsiEncoder(ICollection<Language> languages, int fileCodepage)
            : this(languages, Encoding.GetEncoding(fileCodepage))
        {
        }

        public AnsiEncoder(ICollection<Language> languages, Encoding fileEncoding)
        {
            this.FileEncoding = fileEncoding;

            this.languageEncodings = new Dictionary<short, Encoding>();

            foreach (Language language in languages)
            {
                this.languageEncodings[language.SprachNr] = Encoding.GetEncoding(language.WindowsCodePage);
            }
        }

        /// <summary>
        /// Leaves languageEncodings null, so an instance built this way supports only
        /// Convert(text).
        /// </summary>
        public AnsiEncoder(Encoding sourceEncoding, Encoding fileEncoding)
        {
            this.sourceEncoding = sourceEncoding;
            this.FileEncoding = fileEncoding;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the used file encoding
        /// </summary>
        /// <value>The file encoding.</value>
        [XmlIgnore]
        public Encoding FileEncoding { get; private set; }

        #endregion

        #region Methode BEgin

        #region IFileEncoder Member

        public string Convert(string text)
        {
            return new string(this.FileEncoding.GetChars(this.sourceEncoding.GetBytes(text))).Replace("\0", string.Empty);
        }

        public string Convert(short sprNr, string text)
        {
            return new string(this.FileEncoding.GetChars(this.languageEncodings[sprNr].GetBytes(text))).Replace("\0", string.Empty);
        }

        /// <summary>
        /// Decodes a string of the encoding into unicode.
        /// </summary>
        /// <param name="languageID"></param>
        /// <param name="text">String of the datafile encoding</param>
        /// <returns>The unicode string</returns>
        public string ConvertToUnicode(short languageID, string text)
        {
            // Runs the reverse of Convert(sprNr, text): it gets the bytes from the file encoding
            // and decodes them with the language's code page.
            return new string(this.languageEncodings[languageID].GetChars(this.FileEncoding.GetBytes(text))).Replace("\0", string.Empty);
        }
        #endregion
        #endregion
    }
}
