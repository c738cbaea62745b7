// Stands in for the product's server: builds the logged-in user's information (CustomerUserInfo_V2)
// from the store: modules (ModuleSubs: the trader's modules of the user's main module, each
// marked whether the user has it), add-ons with their keys and values, addresses and keys.
using System;
using System.Collections.Generic;
using System.Data;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserInfo;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddress;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleSub;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue;
using LanvoliaServer.Data;

namespace LanvoliaServer
{
    public static class CustomerUsers
    {
        /// <summary>
        /// The information of the session's user. "~/" at the start of a value becomes baseUrl
        /// (the server's own address, ending with '/').
        /// </summary>
        public static CustomerUserInfo_V2 Info(SessionInfo session, string baseUrl)
        {
            lock (Store.Lock)
            {
                DataRow user = Store.Table("CustomerUser").Rows.Find(new object[] { session.IKndNr, session.LfdNr });
                DataRow customer = Store.Table("Customer").Rows.Find(session.IKndNr);
                short moduleMain = (short)user["ModuleMainID"];
                string userFilter = "IKndNr = " + session.IKndNr + " AND LfdNr = " + session.LfdNr;
                CustomerUserInfo_V2 info = new CustomerUserInfo_V2
                {
                    Guid = session.SID,
                    IKndNr = session.IKndNr,
                    LfdNr = session.LfdNr,
                    Language = (short)user["Language"],
                    ModuleMain = moduleMain,
                    CustomerNo = (string)customer["KndNr"],
                    TraderID = session.TraderID,
                };

                // Modules: every module the trader has for the main module; the user's own are
                // marked as held.
                HashSet<string> userModules = new HashSet<string>();
                foreach (DataRow row in Store.Table("CustomerUserModule").Select(userFilter))
                {
                    userModules.Add((string)row["Module"]);
                }
                HashSet<string> modules = new HashSet<string>(userModules);
                foreach (DataRow row in Store.Table("TraderModule").Select("TraderID = " + session.TraderID + " AND ModuleMainID = " + moduleMain))
                {
                    modules.Add((string)row["Module"]);
                }
                info.ModuleSubs = new Dictionary<short, CustomerUserModuleSub_V1>();
                foreach (string module in modules)
                {
                    short? id = Id(typeof(EModules), module);
                    if (id.HasValue && !info.ModuleSubs.ContainsKey(id.Value))
                    {
                        CustomerUserModuleSub_V1 sub = new CustomerUserModuleSub_V1
                        {
                            ModuleSubID = id.Value,
                            Description = module,
                            CustomerUserHasModuleSub = userModules.Contains(module),
                        };
                        sub.KeyValues = new Dictionary<short, KeyValue_V2>();
                        foreach (DataRow row in Store.Table("CustomerUserModuleKeyValue").Select(userFilter + " AND Module = '" + module + "'"))
                        {
                            AddKeyValue(sub.KeyValues, Id(typeof(EKey), (string)row["Key"]), row["Value"], baseUrl);
                        }
                        info.ModuleSubs.Add(id.Value, sub);
                    }
                }

                // Add-ons with their keys and the keys' values.
                info.AddOns = new Dictionary<short, CustomerUserModuleAddOn_V1>();
                foreach (DataRow row in Store.Table("CustomerUserAddOnKey").Select(userFilter))
                {
                    short? addOnID = Id(typeof(EAddOn), (string)row["AddOn"]);
                    if (!addOnID.HasValue)
                    {
                        continue;
                    }
                    CustomerUserModuleAddOn_V1 addOn;
                    if (!info.AddOns.TryGetValue(addOnID.Value, out addOn))
                    {
                        DataRow master = Store.Table("AddOn").Rows.Find(row["AddOn"]);
                        addOn = new CustomerUserModuleAddOn_V1
                        {
                            AddOnID = addOnID.Value,
                            Description = master == null ? (string)row["AddOn"] : (string)master["Bez"],
                            AddOnKeys = new Dictionary<int, CustomerUserModuleAddOnKey_V1>(),
                        };
                        info.AddOns.Add(addOnID.Value, addOn);
                    }
                    CustomerUserModuleAddOnKey_V1 key = new CustomerUserModuleAddOnKey_V1
                    {
                        KeyID = (int)row["KeyID"],
                        Description = row["Description"] as string,
                        ShortCode = row["ShortCode"] as string,
                        KeyValues = new Dictionary<short, KeyValue_V2>(),
                    };
                    foreach (DataRow value in Store.Table("CustomerUserAddOnKeyValue").Select(userFilter + " AND AddOn = '" + row["AddOn"] + "' AND KeyID = " + row["KeyID"]))
                    {
                        AddKeyValue(key.KeyValues, (short)value["ValueKeyID"], value["Value"], baseUrl);
                    }
                    addOn.AddOnKeys[key.KeyID] = key;
                }

                // Addresses by type, each with its keys.
                info.Addresses = new Dictionary<short, CustomerUserModuleMainAddress_V2>();
                foreach (DataRow row in Store.Table("CustomerUserAddress").Select(userFilter))
                {
                    short? type = Id(typeof(EAddressType), (string)row["AddressType"]);
                    short? key = Id(typeof(EAddressKey), (string)row["AddressKey"]);
                    if (!type.HasValue || !key.HasValue)
                    {
                        continue;
                    }
                    CustomerUserModuleMainAddress_V2 address;
                    if (!info.Addresses.TryGetValue(type.Value, out address))
                    {
                        address = new CustomerUserModuleMainAddress_V2 { AddressTypeID = type.Value, Description = (string)row["AddressType"] };
                        address.KeyValues = new Dictionary<short, KeyValue_V2>();
                        info.Addresses.Add(type.Value, address);
                    }
                    AddKeyValue(address.KeyValues, key, row["Value"], baseUrl);
                }

                // Keys: the trader's for the main module, then the user's own over them.
                info.KeyValues = new Dictionary<short, KeyValue_V2>();
                foreach (DataRow row in Store.Table("TraderKey").Select("TraderID = " + session.TraderID + " AND ModuleMainID = " + moduleMain))
                {
                    AddKeyValue(info.KeyValues, Id(typeof(EKey), (string)row["Key"]), row["Value"], baseUrl);
                }
                foreach (DataRow row in Store.Table("CustomerUserKey").Select(userFilter))
                {
                    AddKeyValue(info.KeyValues, Id(typeof(EKey), (string)row["Key"]), row["Value"], baseUrl);
                }
                return info;
            }
        }

        private static void AddKeyValue(Dictionary<short, KeyValue_V2> values, short? keyID, object value, string baseUrl)
        {
            if (keyID.HasValue)
            {
                string text = value as string;
                if (text != null && text.StartsWith("~/"))
                {
                    text = baseUrl + text.Substring(2);
                }
                values[keyID.Value] = new KeyValue_V2 { KeyID = keyID.Value, Value = text };
            }
        }

        private static readonly HashSet<string> unknown = new HashSet<string>();

        /// <summary>The number of an enum member named in the seed (or the number itself); null (and once a trace line) when the enum lacks it.</summary>
        private static short? Id(Type enumType, string name)
        {
            short number;
            if (short.TryParse(name, out number))
            {
                return number;
            }
            if (!Enum.IsDefined(enumType, name))
            {
                if (unknown.Add(enumType.Name + "." + name))
                {
                    Console.Error.WriteLine("seed: " + enumType.Name + " has no member " + name);
                }
                return null;
            }
            return (short)Store.EnumValue(enumType, name);
        }
    }
}
