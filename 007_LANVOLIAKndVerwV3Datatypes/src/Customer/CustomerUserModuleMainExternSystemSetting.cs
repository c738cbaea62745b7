/*
 * Serializable data holder that groups add-on settings and KeyValue settings under one integer
 * System value.
 */
using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Customer
{
    [Serializable]
    public class CustomerUserModuleMainExternSystemSetting
    {
        public List<CustomerUserModuleAddOnSetting> AddOnSettings { get; set; }
        public List<KeyValue> KeySettings { get; set; }
        public int System { get; set; }
    }
}
