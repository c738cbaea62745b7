/*
 * Holds the trader-side model of extern systems: the system with its keys, add-ons and
 * per-language labels, the trader's presets for it, and a flat row linking trader, program and
 * system. Each dictionary is kept out of serialization and carried by an array property that
 * rebuilds it on set. GetExternSystemTranslation resolves a display label from the translation
 * dictionary. GetKeySetting does a linear search over the preset key values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace LANVOLIA.KndVerw.V3.Datatypes.Trader
{
    /// <summary>
    /// An extern system a trader's program connects to, with its keys, add-ons and its labels per
    /// language (item[LanguageID]).
    /// </summary>
    [Serializable]
    public class TraderModuleMainExternSystem
    {
        /// <summary>
        /// Keyed by Translation.LanguageID. It stays null until ExternSystemTranslation or
        /// ExternSystemTranslationArray is set, and GetExternSystemTranslation checks for that.
        /// </summary>
        [NonSerialized]
        private Dictionary<short, Translation> externSystemTranslation;

        [NonSerialized]
        private Dictionary<short, TraderModuleAddOn> addOns;

        public int System { get; set; }
        public string Bez { get; set; }

        // The add-ons by number (item[AddOn]), as 005's extern-system controls use them.
        [XmlIgnore]
        public Dictionary<short, TraderModuleAddOn> AddOns
        {
            get { return this.addOns; }
            set { this.addOns = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TraderModuleAddOn[] AddOnsArray
        {
            get { return TraderModuleAddOn.ToArray(this.addOns); }
            set { this.addOns = TraderModuleAddOn.ToDictionary(value); }
        }
        public List<KeyDefinition> KeyDefinitions { get; set; }

        [XmlIgnore]
        public Dictionary<short, Translation> ExternSystemTranslation
        {
            get { return this.externSystemTranslation; }
            set { this.externSystemTranslation = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Translation[] ExternSystemTranslationArray
        {
            get
            {
                // A missing and an empty dictionary both read as null. The setter turns null back
                // into an empty dictionary, so after a round trip the field is never null.
                if (this.externSystemTranslation == null || this.externSystemTranslation.Count == 0)
                    return null;
                Translation[] result = new Translation[this.externSystemTranslation.Count];
                this.externSystemTranslation.Values.CopyTo(result, 0);
                return result;
            }
            set
            {
                // The indexer is used instead of Add, so two translations with the same LanguageID
                // do not throw; the later one wins.
                this.externSystemTranslation = new Dictionary<short, Translation>();
                if (value != null)
                    foreach (Translation translation in value)
                        this.externSystemTranslation[translation.LanguageID] = translation;
            }
        }

        /// <summary>
        /// The label in the given language, else the language-neutral one (255), else Bez; in
        /// developer mode followed by the system number.
        /// </summary>
        public string GetExternSystemTranslation(short language, bool devMode)
        {
            Translation translation = null;
            string text = this.Bez;
            // Example: a request for language 1 with only a 255 entry falls through to the 255
            // text. A language 1 entry with empty text does not fall through to 255; Bez is kept
            // instead. No dictionary at all also leaves Bez.
            if (this.externSystemTranslation != null
                && (this.externSystemTranslation.TryGetValue(language, out translation) || this.externSystemTranslation.TryGetValue(255, out translation))
                && !String.IsNullOrEmpty(translation.Text))
                text = translation.Text;
            // With devMode and System 12, a label Foo becomes Foo (12); without devMode the label
            // is returned unchanged.
            return devMode ? String.Format("{0} ({1})", text, this.System) : text;
        }
    }

    /// <summary>
    /// How a trader presets an extern system for its users.
    /// </summary>
    [Serializable]
    public class TraderModuleMainExternSystemSetting
    {
        public int System { get; set; }
        public bool Available { get; set; }
        public EDefaultType DefaultType { get; set; }
        public EEditMode EditMode { get; set; }
        public List<TraderModuleAddOnSetting> AddOnSettings { get; set; }
        public List<KeyValue> KeySettings { get; set; }

        /// <summary>
        /// Returns the first entry whose Key equals the given key, so a later duplicate is never
        /// reached. A null list or no match gives null.
        /// </summary>
        public KeyValue GetKeySetting(short key)
        {
            if (this.KeySettings != null)
                foreach (KeyValue keyValue in this.KeySettings)
                    if (keyValue.Key == key)
                        return keyValue;
            return null;
        }
    }

    /// <summary>
    /// Which trader program uses which extern system.
    /// </summary>
    [Serializable]
    public class TraderModuleMainExternSystemInfo
    {
        public int Trader { get; set; }
        public short ModuleMain { get; set; }
        public int System { get; set; }
        public string Bez { get; set; }
    }
}
