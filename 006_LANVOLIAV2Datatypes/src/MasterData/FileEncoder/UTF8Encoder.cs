/*
 * Pass-through encoder for UTF-8 files. Both Convert overloads return the text unchanged.
 * FileEncoding is UTF-8, with a byte order mark when bom is true.
 */
using System.Text;
using System.Xml.Serialization;

namespace LANVOLIA.V2.Datatypes.MasterData.FileEncoder
{
    public class UTF8Encoder
        : IFileEncoder
    {
        #region Constructors

        public UTF8Encoder(bool bom)
        {
            // The bom flag only decides whether GetPreamble yields a byte order mark; the encoded
            // bytes of the text stay the same.
            this.FileEncoding = new UTF8Encoding(bom);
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
            return text;
        }

        public string Convert(short sprNr, string text)
        {
            return text;
        }

        #endregion
        #endregion
    }
}
