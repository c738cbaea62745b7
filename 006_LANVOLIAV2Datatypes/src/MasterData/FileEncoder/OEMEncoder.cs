/*
 * Converts language text for OEM-coded files. The file encoding is the current culture's OEM code
 * page, while Convert(sprNr, text) maps text from a language's Windows code page into code page
 * 1252. Only that overload works; the plain Convert throws NotSupportedException.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using MILATIA.Globalization;

namespace LANVOLIA.V2.Datatypes.MasterData.FileEncoder
{
    public class OEMEncoder
        : IFileEncoder
    {
        #region Fields

        private Dictionary<short, Encoding> languageEncodings;

        private Encoding textEncoding;

        #endregion

        #region Constructors

        public OEMEncoder(ICollection<Language> languages)
        {
            // Convert(sprNr, text) decodes into this fixed 1252 encoding, not into FileEncoding,
            // which is only exposed to callers.
            this.textEncoding = Encoding.GetEncoding(1252);
            this.FileEncoding = Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.OEMCodePage);

            this.languageEncodings = new Dictionary<short, Encoding>();

            foreach (Language language in languages)
            {
                // A repeated SprachNr keeps the code page of the last such language.
                this.languageEncodings[language.SprachNr] = Encoding.GetEncoding(language.WindowsCodePage);
            }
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
            throw new System.NotSupportedException();
        }

        public string Convert(short sprNr, string text)
        {
            return new string(this.textEncoding.GetChars(this.languageEncodings[sprNr].GetBytes(text))).Replace("\0", "");
        }

        #endregion
        #endregion
    }
}
