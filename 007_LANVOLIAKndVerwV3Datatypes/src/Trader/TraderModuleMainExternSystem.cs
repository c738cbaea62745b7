using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace LANVOLIA.KndVerw.V3.Datatypes.Trader
{
    /// <summary>
    /// An extern system a trader's program connects to, with its keys, add-ons and the labels
    /// per language (ExternSystemTranslation: language number, text).
    /// </summary>
    [Serializable]
    public class TraderModuleMainExternSystem
    {
        public int System { get; set; }
        public string Bez { get; set; }
        public List<TraderModuleAddOn> AddOns { get; set; }
        public List<KeyDefinition> KeyDefinitions { get; set; }
        public List<KeyValPair<short, string>> ExternSystemTranslation { get; set; }

        /// <summary>
        /// The label in the given language, else the language-neutral one (255), else Bez.
        /// </summary>
        public string GetExternSystemTranslation(short language)
        {
            string neutral = null;
            if (this.ExternSystemTranslation != null)
                foreach (KeyValPair<short, string> translation in this.ExternSystemTranslation)
                {
                    if (translation.Key == language)
                        return translation.Value;
                    if (translation.Key == 255)
                        neutral = translation.Value;
                }
            return neutral ?? this.Bez;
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
