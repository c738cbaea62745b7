/*
 * Checks the customer-user data types. The V2 user built by User() answers module, address, key
 * and add-on lookups. The V1 type wrapping that user gives the same answers and also its module
 * flag strings. The V1 converters carry IDs, descriptions and text values out of the V2
 * dictionaries. User() is internal static because XmlRoundTripTests reuses the same user for its
 * serialization round trip, so any change to this user also reaches those assertions.
 */
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserInfo;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddress;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainExternSystem;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleSub;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue;
using Xunit;

namespace LANVOLIA.Tests.Extern
{
#pragma warning disable 618
    /// <summary>
    /// Warning 618 is switched off around this class, so members marked obsolete can be called here
    /// without a warning.
    /// </summary>
    public class CustomerUserInfoTests
    {
        // Trader has sub-modules 0, 3 and 5; the user holds 0 and 5.
        internal static CustomerUserInfo_V2 User()
        {
            // IKndNr 4711, TraderID 9 and CustomerNo "K-1" come back in the V1 assertions as KndNr
            // and Trader, and after the round trip as IKndNr.
            var user = new CustomerUserInfo_V2 { Guid = "s1", IKndNr = 4711, LfdNr = 2, TraderID = 9, CustomerNo = "K-1", ModuleMain = 22 };
            // Sub-module IDs are also positions in the V1 module strings: with IDs 0, 3 and 5 the
            // strings run up to position 5, so they are six characters long.
            user.ModuleSubsArray = new[]
            {
                new CustomerUserModuleSub_V1 { ModuleSubID = 0, CustomerUserHasModuleSub = true },
                new CustomerUserModuleSub_V1 { ModuleSubID = 3, CustomerUserHasModuleSub = false },
                new CustomerUserModuleSub_V1 { ModuleSubID = 5, CustomerUserHasModuleSub = true },
            };
            user.AddressesArray = new[]
            {
                new CustomerUserModuleMainAddress_V2
                {
                    AddressTypeID = (short)EAddressType.General, Description = "Firma",
                    KeyValuesArray = new[] { new KeyValue_V2 { KeyID = (short)EAddressKey.EMail, Value = "a@b.de", ValueBinary = new byte[] { 1 } } },
                },
            };
            user.KeyValuesArray = new[] { new KeyValue_V2 { KeyID = (short)EKey.LinkToManual, Value = "http://127.0.0.1/manual" } };
            user.AddOnsArray = new[]
            {
                new CustomerUserModuleAddOn_V1
                {
                    // The one add-on key has KeyID 12 and ShortCode "12", so a lookup by number
                    // and a lookup by short code both reach it.
                    AddOnID = (short)EAddOn.Catalog, Description = "Kataloge",
                    AddOnKeysArray = new[] { new CustomerUserModuleAddOnKey_V1 { KeyID = 12, Description = "Katalog 12", ShortCode = "12" } },
                },
            };
            user.ExternSystemsArray = new[] { new CustomerUserModuleMainExternSystem_V2 { SystemID = 7, Description = "ERP" } };
            return user;
        }

        [Fact]
        public void V2AnswersModulesAddressesKeysAndAddOns()
        {
            CustomerUserInfo_V2 user = User();
            // The expected results 1, 0 and -1 cover the three states this user is built with: a
            // sub-module the user holds, one the trader has but the user lacks, and one the trader
            // lacks.
            Assert.Equal(1, user.HasModule(EModules.ShowTk));
            Assert.Equal(0, user.HasModule(EModules.ShowTd));
            Assert.Equal(-1, user.HasModule(EModules.ShowPr));
            Assert.Equal("a@b.de", user.GetAddressKeyValue(EAddressType.General, EAddressKey.EMail).Value);
            // An address type with no address gives null rather than an exception.
            Assert.Null(user.GetAddressKeyValue(EAddressType.Invoice, EAddressKey.EMail));
            Assert.Equal("http://127.0.0.1/manual", user.GetKeyValue(EKey.LinkToManual).Value);
            // This overload finds the key by its short code string; the numeric lookup below gives
            // null for an add-on the user does not have.
            Assert.Equal("Katalog 12", user.GetAddOnKey(EAddOn.Catalogues, "12").Description);
            Assert.Null(user.GetAddOnKey(EAddOn.Licensee, 12));
        }

        [Fact]
        public void V1FacadeBuildsModuleStringsAndLooksUpLikeV2()
        {
            var v1 = new CustomerUserInfo_V1(User());
            // Traced: the trader has sub-modules 0, 3 and 5, so positions 0, 3 and 5 are '1' and
            // positions 1, 2 and 4 are '0', giving "100101". The user holds only 0 and 5, giving
            // "100001".
            Assert.Equal("100101", v1.TraderModulesArr);
            Assert.Equal("100001", v1.UserModulesArr);
            Assert.Equal(1, v1.HasModule(EModules.ShowTyre));
            Assert.Equal(0, v1.HasModule(EModules.ShowTd));
            Assert.Equal(-1, v1.HasModule(EModules.ShowPr));
            // Two more modules the trader lacks also give -1 through the V1 type.
            Assert.Equal(-1, v1.HasModule(EModules.ShowEREClick));
            Assert.Equal(-1, v1.HasModule(EModules.GlobalData));
            Assert.Equal("a@b.de", v1.GetAddressKey(EAddressType.General, EAddressKey.EMail).Value);
            Assert.Equal("http://127.0.0.1/manual", v1.GetKey(EKey.LinkToManual).Value);
            Assert.Equal("12", v1.GetAddOnKey(EAddOn.Catalog, 12).ShortCode);
            Assert.Equal("ERP", v1.GetExternSystem(7).Description);
            Assert.Equal("K-1", v1.KndNr);
            Assert.Equal(9, v1.Trader);
            // A V1 built without a V2 user reports Trader -1.
            Assert.Equal(-1, new CustomerUserInfo_V1().Trader);
        }

        [Fact]
        public void ConvertersKeepIdsDescriptionsAndTextValues()
        {
            CustomerUserInfo_V2 user = User();
            // The converter keys its result by address type, and each address's Keys by key ID.
            Dictionary<short, CustomerUserModuleMainAddress_V1> addresses = CustomerUserModuleMainAddress_V1.GetFrom_V2(user.Addresses);
            KeyValue_V1 mail = addresses[(short)EAddressType.General].Keys[(short)EAddressKey.EMail];
            Assert.Equal("a@b.de", mail.Value);
            // The literal 0 reaches the same entry that General did, since the user holds only
            // that one address.
            Assert.Equal("Firma", addresses[0].Description);

            var addOns = LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddOn.CustomerUserModuleMainAddOn_V1.GetFrom_V2(user.AddOns);
            Assert.Equal("Katalog 12", addOns[(short)EAddOn.Catalog].GetKey("12").Description);

            Assert.Equal("ERP", CustomerUserModuleMainExternSystem_V1.GetFrom_V2(user.ExternSystems)[7].Description);
            Assert.Empty(KeyValue_V1.GetFrom_V2(new Dictionary<short, KeyValue_V2>()));
            // The cast picks the dictionary overload for a null argument. Null in gives null out,
            // while an empty dictionary gives an empty result.
            Assert.Null(KeyValue_V1.GetFrom_V2((Dictionary<short, KeyValue_V2>)null));
        }
    }
#pragma warning restore 618
}
