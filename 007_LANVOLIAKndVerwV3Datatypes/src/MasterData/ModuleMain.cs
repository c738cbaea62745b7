/*
 * Describes a program of the master data and keeps its extern-system keys in three levels:
 * extern-system type, then key mode, then key ID. XmlSerializer cannot write dictionaries, so the
 * nested dictionary is skipped and ExternSystemAvailableKeysArray carries the same keys. Its
 * getter flattens each type's key modes into one array, and its setter rebuilds the middle level
 * from each KeyDefinition's own KeyMode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    /// <summary>
    /// A program (main module) of the master data: its code type (Codes, 0 = none), whether it counts statistics, its
    /// sub-modules, and per extern-system type the keys available there (type, key mode, key).
    /// </summary>
    [System.Serializable]
    public class ModuleMain : ModuleBase
    {
        /// <summary>
        /// Binary serialization leaves this field out, so a binary copy has no extern-system keys;
        /// only the XML form carries them, through the array property.
        /// </summary>
        [System.NonSerialized()]
        private Dictionary<short, Dictionary<short, Dictionary<short, KeyDefinition>>> externSystemAvailableKeys;

        public short Code { get; set; }
        public bool Statistic { get; set; }
        public bool ExternSystem { get; set; }
        public List<short> SubModules { get; set; }

        [XmlIgnore]
        public Dictionary<short, Dictionary<short, Dictionary<short, KeyDefinition>>> ExternSystemAvailableKeys
        {
            get { return this.externSystemAvailableKeys; }
            set { this.externSystemAvailableKeys = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public KeyValPair<short, KeyDefinition[]>[] ExternSystemAvailableKeysArray
        {
            get
            {
                // One entry per extern-system type with its keys of all key modes.
                if (this.externSystemAvailableKeys == null || this.externSystemAvailableKeys.Count == 0)
                    return null;
                List<KeyValPair<short, KeyDefinition[]>> list = new List<KeyValPair<short, KeyDefinition[]>>();
                // Example: type 3, with mode 1 holding keys 10 and 11 and mode 2 holding key 20,
                // gives one pair with Key 3 and Value [10, 11, 20], in the dictionary's
                // enumeration order.
                foreach (KeyValuePair<short, Dictionary<short, Dictionary<short, KeyDefinition>>> type in this.externSystemAvailableKeys)
                {
                    List<KeyDefinition> keys = new List<KeyDefinition>();
                    foreach (Dictionary<short, KeyDefinition> keyMode in type.Value.Values)
                        keys.AddRange(keyMode.Values);
                    list.Add(new KeyValPair<short, KeyDefinition[]>() { Key = type.Key, Value = keys.ToArray() });
                }
                return list.ToArray();
            }
            set
            {
                // Regroups each type's keys by their key mode, as AvailableKeysArray does.
                this.externSystemAvailableKeys = new Dictionary<short, Dictionary<short, Dictionary<short, KeyDefinition>>>();
                // A null array still leaves an empty, non-null dictionary behind.
                if (value != null)
                    foreach (KeyValPair<short, KeyDefinition[]> type in value)
                    {
                        Dictionary<short, Dictionary<short, KeyDefinition>> keyModes = new Dictionary<short, Dictionary<short, KeyDefinition>>();
                        if (type.Value != null)
                            foreach (KeyDefinition key in type.Value)
                            {
                                Dictionary<short, KeyDefinition> keys;
                                if (!keyModes.TryGetValue((short)key.KeyMode, out keys))
                                    keyModes.Add((short)key.KeyMode, keys = new Dictionary<short, KeyDefinition>());
                                // Add throws if one type lists two keys with the same ID and the
                                // same key mode; the same ID under different modes is accepted.
                                keys.Add(key.ID, key);
                            }
                        // A type that appears twice in the array also makes Add throw.
                        this.externSystemAvailableKeys.Add(type.Key, keyModes);
                    }
            }
        }
    }
}
