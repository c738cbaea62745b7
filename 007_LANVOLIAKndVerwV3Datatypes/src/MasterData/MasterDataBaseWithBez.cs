/*
 * Master data base whose label is stored per language in SprBez and resolved through an attached
 * LanguageManager. Bez is read-only and SprBez is XmlIgnore, so XML carries the labels as the
 * SprBezList array. Both serializers skip the manager, so after either one it must be assigned
 * before Bez can follow the current language.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using MILATIA.Globalization;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class MasterDataBaseWithBez<T> : MasterDataBase<T>, ILanguageManager
    {
      
        /// <summary>
        /// Not serialized; without it again Bez gives the label under language 255.
        /// </summary>
        [System.NonSerialized()]
        LanguageManager languageManager;

        
        public string Bez
        {
            get 
            {
                // With both manager and labels present, the current language wins, then entry 255,
                // else null: labels {7:"A", 255:"B"} give "A" for language 7 and "B" for language
                // 3.
                if (this.SprBez != null && this.LanguageManager != null)
                {
                    if (this.SprBez.ContainsKey(this.LanguageManager.Language.SprachNr))
                    {
                        return this.SprBez[this.LanguageManager.Language.SprachNr];
                    }
                    else if (this.SprBez.ContainsKey(255))
                    {
                        return this.SprBez[255];
                    }
                    return null;
                }
                // Without a manager (a copy made by XML cloning loses it) the own label stands.
                return this.SprBez != null && this.SprBez.ContainsKey(255) ? this.SprBez[255] : null;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public Dictionary<short, string> SprBez { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public LanguageManager LanguageManager
        {
            get
            {
                return this.languageManager;
            }
            set
            {
                this.languageManager = value;
            }
        }

        public KeyValPair<short,string>[] SprBezList
        {
            get
            {
                // Null and empty dictionaries both give null; otherwise each entry is copied into
                // a new KeyValPair.
                if ((this.SprBez != null) && (this.SprBez.Count > 0))
                {
                    KeyValPair<short, string>[] _list = new KeyValPair<short, string>[this.SprBez.Count];
                    int i = 0;
                    if ((this.SprBez != null) && (this.SprBez.Count > 0))
                    {
                        KeyValuePair<short, string> _kvp;
                        foreach (var _tempKvp in this.SprBez)
                        {
                            _kvp = _tempKvp;
                            _list[i++] = new KeyValPair<short, string>()
                            {
                                Key = _kvp.Key,
                                Value = _kvp.Value
                            };
                        }
                    }
                    return _list;
                }
                return null;
            }
            set
            {
                // Always replaces the dictionary, so null input leaves an empty one. Unlike the
                // other array setters in these types it assigns by index, so a repeated language
                // key keeps its last label instead of throwing.
                this.SprBez = new Dictionary<short, string>();
                if ((value != null) && (value.Length > 0))
                {
                    foreach (KeyValPair<short, string> _value in value)
                    {
                        this.SprBez[_value.Key] = _value.Value;
                    }
                }
            }
        }
    }
}
