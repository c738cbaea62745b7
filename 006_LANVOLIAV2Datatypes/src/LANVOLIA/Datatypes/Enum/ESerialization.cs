using System;

namespace LANVOLIA.Datatypes.Enum
{
    /// <summary>
    /// Serialization Type
    /// </summary>
    public enum ESerialization
    {
        /// <summary>
        /// XML is ZIP compressed
        /// </summary>
        XmlZip = 1,
    
        /// <summary>
        /// XML is send in a string
        /// </summary>
        XmlString = 2,
    }
}
