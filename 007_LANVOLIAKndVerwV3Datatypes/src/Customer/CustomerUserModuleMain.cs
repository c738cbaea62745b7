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

        /// <summary>
        /// The value of one key of one address type (EAddressType, EAddressKey), or null.
        /// </summary>
        public KeyValue GetAddressSettingKey(short type, short key)
        {
            if (this.AddressSettings != null)
                foreach (CustomerUserModuleMainAddressSetting address in this.AddressSettings)
                    if (address.Type == type && address.KeySettings != null)
                        foreach (KeyValue keyValue in address.KeySettings)
                            if (keyValue.Key == key)
                                return keyValue;
            return null;
        }
    }
}
