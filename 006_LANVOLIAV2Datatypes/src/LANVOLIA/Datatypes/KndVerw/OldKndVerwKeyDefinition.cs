using System;

namespace LANVOLIA.Datatypes.KndVerw
{
    /// <summary>
    /// A key of the old customer management: number, label, default value, where it is kept
    /// (system, trader or user) and how it is entered.
    /// </summary>
    [Serializable]
    public class OldKndVerwKeyDefinition
    {
        public short KeyNr { get; set; }
        public string Bez { get; set; }
        public string Default { get; set; }
        public short SortNr { get; set; }
        public OldKndVerwEKeyMode KeyMode { get; set; }
        public OldKndVerwEKeyType KeyType { get; set; }
        // How 005's old key grids check an entry: its least and greatest length and a pattern.
        public int LengthMin { get; set; }
        public int LengthMax { get; set; }
        public string RegExp { get; set; }
    }
}
