using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Customer
{
    /// <summary>
    /// What the programs and rights of a user share: module number, creation date, demo and full
    /// periods, and the add-on and key settings.
    /// </summary>
    [Serializable]
    public class CustomerUserModuleBase
    {
        public short Module { get; set; }
        public DateTime CDate { get; set; }
        public DateTime? DemoFrom { get; set; }
        public DateTime? DemoTo { get; set; }
        public DateTime? FullFrom { get; set; }
        public DateTime? FullTo { get; set; }
        public List<CustomerUserModuleAddOnSetting> AddOnSettings { get; set; }
        public List<KeyValue> KeySettings { get; set; }

        public KeyValue GetKeySetting(int key)
        {
            if (this.KeySettings != null)
                foreach (KeyValue keyValue in this.KeySettings)
                    if (keyValue.Key == key)
                        return keyValue;
            return null;
        }

        // Array bridge of the demo dictionaries (item[Module]); empty travels as null.
        internal static T[] ToArray<T>(Dictionary<short, T> modules) where T : CustomerUserModuleBase
        {
            if (modules == null || modules.Count == 0)
                return null;
            T[] result = new T[modules.Count];
            modules.Values.CopyTo(result, 0);
            return result;
        }

        internal static Dictionary<short, T> ToDictionary<T>(T[] modules) where T : CustomerUserModuleBase
        {
            Dictionary<short, T> result = new Dictionary<short, T>();
            if (modules != null)
                foreach (T module in modules)
                    result.Add(module.Module, module);
            return result;
        }
    }
}
