using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.Customer
{
    /// <summary>
    /// A program of a user with its address and extern-system settings.
    /// </summary>
    [Serializable]
    public class CustomerUserModuleMain : CustomerUserModuleBase
    {
        public List<CustomerUserModuleMainAddressSetting> AddressSettings { get; set; }
        public List<CustomerUserModuleMainExternSystemSetting> ExternSystemSettings { get; set; }
    }
}
