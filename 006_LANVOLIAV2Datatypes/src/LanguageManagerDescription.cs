using System.Xml.Serialization;

namespace LANVOLIA.V2.Datatypes
{
    /// <summary>
    /// A class that implements the ILanguageManagerDescription interface.
    /// </summary>
    [System.Serializable]
    public abstract class LanguageManagerDescription : Interfaces.ILanguageManagerDescription, MILATIA.Globalization.ILanguageManager
    {
        /// <summary>
        /// Field for the language manager.
        /// </summary>
        [System.NonSerialized]
        MILATIA.Globalization.LanguageManager languageManager = null;
        /// <summary>
        /// Gets or sets the TextID.
        /// </summary>
        /// <value>
        /// The TextID.
        /// </value>
        public short TextID { get; set; }
        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [XmlIgnore]
        public string Description
        {
            // Returns null until a language manager is assigned. The manager is not serialized, so
            // a deserialized instance has no description until it is set again.
            get
            {
                if (languageManager != null)
                    return languageManager.GetText(TextID);
                else
                    return null;
            }
        }
        /// <summary>
        /// Gets or sets the language manager.
        /// </summary>
        /// <value>
        /// The language manager.
        /// </value>
        [XmlIgnore]
        public MILATIA.Globalization.LanguageManager LanguageManager
        {
            get
            {
                return languageManager;
            }
            set
            {
                languageManager = value;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="LanguageManagerDescription"/> class.
        /// </summary> 
        protected LanguageManagerDescription()
        {
        }
    }
}
