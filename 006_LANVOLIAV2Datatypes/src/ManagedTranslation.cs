using System.Collections.Generic;
using System.Xml.Serialization;
using MILATIA.Globalization;

namespace LANVOLIA.V2.Datatypes
{
    ///<summary>
    ///Object that implements a translation with a description per language.
    ///</summary>    
    [System.Serializable]
    public class ManagedTranslation<T>
    {
        /// <summary>
        /// Field for the language manager.
        /// </summary>
        [System.NonSerialized]
        LanguageManager languageManager = null;
        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>
        /// The ID.
        /// </value>
        public T ID { get; set; }
        /// <summary>
        /// Gets the Bez.
        /// </summary>
        /// <value>
        /// The Bez.
        /// </value>
        public string Bez
        {
            get
            {
                // Looks up the current language first and falls back to key 255 when that language
                // has no entry. The result is null when SprBez or the language manager is unset,
                // or when neither key exists.
                if (SprBez != null && LanguageManager != null)
                    if (SprBez.ContainsKey(LanguageManager.Language.SprachNr))
                        return SprBez[LanguageManager.Language.SprachNr];
                    else if (SprBez.ContainsKey(255))
                        return SprBez[255];
                return null;
            }
        }
        /// <summary>
        /// Gets or sets the SprBez where the key is a SprachNr (SprachNr).
        /// </summary>
        /// <value>
        /// The SprBez.
        /// </value>
        [XmlIgnore]
        public Dictionary<short, string> SprBez { get; set; }
        /// <summary>
        /// Gets or sets the language manager.
        /// </summary>
        /// <value>
        /// The language manager.
        /// </value>
        [XmlIgnore]
        public LanguageManager LanguageManager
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
        /// Gets the SprBezList.
        /// </summary>
        /// <value>
        /// The SprBezList.
        /// </value>
        public KndVerw.V3.Datatypes.KeyValPair<short, string>[] SprBezList
        {
            // Flattens SprBez into key/value pairs for serialization, since the dictionary itself
            // is XmlIgnore. An empty or null dictionary gives null rather than an empty array.
            get
            {
                if (SprBez != null && SprBez.Count > 0)
                {
                    var sprBezArr = new KndVerw.V3.Datatypes.KeyValPair<short, string>[SprBez.Count];
                    int i = 0;
                    if (SprBez != null && SprBez.Count > 0)
                        foreach (var sprBez in SprBez)
                            sprBezArr[i++] = new 
                                KndVerw.V3.Datatypes.KeyValPair<short,string>{ Key = sprBez.Key,  Value = sprBez.Value};
                    return sprBezArr;
                }
                return null;
            }
            set
            {
                // Always replaces SprBez with a new dictionary, so a null or empty array leaves it
                // empty rather than null. A duplicate key overwrites the earlier entry instead of
                // throwing.
                SprBez = new Dictionary<short, string>();
                if(value != null && value.Length > 0)
                    foreach (var sprBez in value)
                        SprBez[sprBez.Key] = sprBez.Value;
            }
        }
    }
}
