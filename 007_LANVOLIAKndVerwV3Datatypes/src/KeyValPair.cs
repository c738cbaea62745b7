using System;

namespace LANVOLIA.KndVerw.V3.Datatypes
{
    /// <summary>
    /// Key and value with setters, so that XmlSerializer can write and read it (KeyValuePair has
    /// none); used to carry dictionaries through array properties.
    /// </summary>
    [Serializable]
    public class KeyValPair<TKey, TValue>
    {
        public TKey Key { get; set; }
        public TValue Value { get; set; }
    }
}
