using System;
using System.Drawing;
using System.Xml.Serialization;

namespace MILATIA.Globalization
{
    /// <summary>
    /// A user-interface or data language.
    /// </summary>
    [Serializable]
    public class Language
    {
        /// <summary>
        /// The language number.
        /// </summary>
        public short SprachNr { get; set; }

        /// <summary>
        /// The language's name.
        /// </summary>
        public string Bez { get; set; }

        /// <summary>
        /// The ANSI code page of the language's texts (e.g. 1252).
        /// </summary>
        public int WindowsCodePage { get; set; }

        /// <summary>
        /// The language's flag; not part of the XML form.
        /// </summary>
        [XmlIgnore]
        public Bitmap Icon { get; set; }

        public Language()
        {
        }

        public override string ToString()
        {
            return Bez;
        }
    }
}
