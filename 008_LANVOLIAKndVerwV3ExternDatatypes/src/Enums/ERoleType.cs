using System;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums
{ 
    /// <summary>
    /// Distinguishes a grant of a single role from a package. There is no member with value 0, so
    /// default(ERoleType) and an uninitialised field hold an unnamed value that is neither Role nor
    /// Package.
    /// </summary>
    [Serializable]
    public enum ERoleType
    {
        Role = 1, 
        Package = 2,
        // Names 005 uses for the members above.
        Regular = Role,
    }
}
