using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Customer
{
    /// <summary>
    /// The keys of one add-on (EAddOn number) chosen for a user.
    /// </summary>
    [Serializable]
    public class CustomerUserModuleAddOnSetting
    {
        public short AddOn { get; set; }
        public List<CustomerUserModuleAddOnSettingKey> KeySettings { get; set; }
    }
}
