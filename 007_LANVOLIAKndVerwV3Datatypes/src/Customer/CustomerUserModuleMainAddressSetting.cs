/*
 * Serializable data holder that pairs a list of KeyValue settings with a short Type code.
 */
using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Customer
{
    [Serializable]
    public class CustomerUserModuleMainAddressSetting
    {
        public List<KeyValue> KeySettings { get; set; }
        public short Type { get; set; }
    }
}
