/*
 * Serializable data holder pairing an integer key with a default flag.
 */
using System;

namespace LANVOLIA.KndVerw.V3.Datatypes.Customer
{
    [Serializable]
    public class CustomerUserModuleAddOnSettingKey
    {
        public Boolean Default { get; set; }
        public int Key { get; set; }
    }
}
