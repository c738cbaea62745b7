/*
 * Credentials for a request: the customer user and its IP address, plus two flags derived from the
 * user's modules. Each flag is computed on first read from CustomerUser.HasModule and cached in a
 * nullable field for later reads.
 */
using System;
using System.Xml.Serialization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserInfo;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using Newtonsoft.Json;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Security.Credentials
{
    [Serializable]
    public class Credentials_V1
    {
        /// <summary>
        /// Null means the flag has not been computed yet. [NonSerialized] means a deserialized copy
        /// computes it again.
        /// </summary>
        [NonSerialized]
        private Boolean? hasDevMode;
        [NonSerialized]
        private Boolean? hasExternSystemConstraint;

        public CustomerUserInfo_V2 CustomerUser { get; set; }
        public string IPAddress { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public Boolean HasDevMode
        {
            get
            {
                if (!hasDevMode.HasValue)
                {
                    // Only a HasModule result of exactly 1 counts. A null CustomerUser gives
                    // false, which is cached too, so assigning CustomerUser afterwards does not
                    // change the flag.
                    if (CustomerUser != null && CustomerUser.HasModule(EModules.DevMode) == 1)
                        hasDevMode = true;
                    else
                        hasDevMode = false;
                }

                return hasDevMode.Value;
            }
        }

        [XmlIgnore]
        [JsonIgnore]
        public Boolean HasExternSystemConstraint
        {
            get
            {
                if (!hasExternSystemConstraint.HasValue)
                {
                    // Same once-only caching as HasDevMode, checked against the extern-systems
                    // constraint module.
                    if (CustomerUser != null && CustomerUser.HasModule(EModules.CustomerManagementExternSystemsConstraint) == 1)
                        hasExternSystemConstraint = true;
                    else
                        hasExternSystemConstraint = false;
                }

                return hasExternSystemConstraint.Value;
            }
        }
    }
}
