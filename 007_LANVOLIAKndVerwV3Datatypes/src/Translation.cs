using System;

namespace LANVOLIA.KndVerw.V3.Datatypes
{
    /// <summary>
    /// A text in one language (language number, text).
    /// </summary>
    [Serializable]
    public class Translation
    {
        public short LanguageID { get; set; }
        public string Text { get; set; }
    }
}
