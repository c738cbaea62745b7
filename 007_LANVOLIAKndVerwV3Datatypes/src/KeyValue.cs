using System;

namespace LANVOLIA.KndVerw.V3.Datatypes
{
    /// <summary>
    /// One key setting of the customer management: key number, its stored text value and, for
    /// keys that hold a file or picture, the binary value.
    /// </summary>
    [Serializable]
    public class KeyValue
    {
        public short Key { get; set; }
        public string Value { get; set; }
        public byte[] ValueBinary { get; set; }

        /// <summary>Key numbers of a module setting as 005 names them (1 = the user name).</summary>
        public enum KeyDefinitions : short
        {
            BenutzerName = 1,
        }
    }
}
