using System;
namespace LANVOLIA.Datatypes.KndVerw
{
    /// <summary>
    /// Explicit values are fixed; do not renumber existing members.
    /// </summary>
    [Serializable]
    public enum OldKndVerwEKeyType
    {
        TextBox = 0,
        CheckBox = 1,
        Password = 2,
        Date = 3,
        DynamicIntValue = 4,
        DynamicIntValueParent = 5,
        // Used by the clients; not in the first list.
        Integer = 6,
        Int = 7,
        Float = 8,
        Table = 9,
        // Names 005 uses for the members above.
        Text = TextBox,
        Checkbox = CheckBox,
    }
}
