using System;

namespace LANVOLIA.Datatypes
{
    /// <summary>
    /// Für die Art der CharSet
    /// </summary>
    [Serializable]
    public enum ECharCode
    {
        /// <summary>
        /// ANSI - Standard Zeichensatz in WIN Programmen
        /// </summary>
        ANSI = 0,
        /// <summary>
        /// OEM - Standard Zeichensatz in DOS Programmen
        /// </summary>
        OEM = 1,
        /// <summary>
        /// UTF8
        /// </summary>
        UTF8 = 2,
        /// <summary>
        /// UTF8 OHNE BOM ZEICHEN
        /// </summary>
        UTF8WithoutBOM = 3,
    }
}
