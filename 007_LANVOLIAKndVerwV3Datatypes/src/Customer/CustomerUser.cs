/*
 * Holds one user of a customer with its full and demo module rights. The demo rights live in
 * dictionaries keyed by module. These are marked NonSerialized and XmlIgnore, so they travel only
 * through the two array properties, which convert them with CustomerUserModuleBase.ToArray and
 * ToDictionary. GetModuleMain searches the full main modules.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LANVOLIA.KndVerw.V3.Datatypes.Customer
{
    /// <summary>
    /// A user of a customer: its programs and rights (full and, apart, the demo ones, item[Module]),
    /// roles, and change and login data. A user without LfdNr is new.
    /// </summary>
    [Serializable]
    public class CustomerUser
    {
        /// <summary>
        /// Excluded from binary serialization; the array properties below are what serializers see.
        /// </summary>
        [NonSerialized]
        private Dictionary<short, CustomerUserModuleMain> moduleMainsDemo;
        [NonSerialized]
        private Dictionary<short, CustomerUserModuleSub> moduleSubsDemo;

        public short? LfdNr { get; set; }
        public DateTime CDate { get; set; }
        public DateTime UDate { get; set; }
        public string UUser { get; set; }
        public DateTime? FirstLogin { get; set; }
        public DateTime? LastLogin { get; set; }
        public bool Deleted { get; set; }
        public List<int> Roles { get; set; }
        public List<CustomerUserModuleMain> ModuleMains { get; set; }
        public List<CustomerUserModuleSub> ModuleSubs { get; set; }

        [XmlIgnore]
        public Dictionary<short, CustomerUserModuleMain> ModuleMainsDemo
        {
            get { return this.moduleMainsDemo; }
            set { this.moduleMainsDemo = value; }
        }

        /// <summary>
        /// Hidden from designers and the editor because it exists only to carry ModuleMainsDemo.
        /// Each set builds a new dictionary, and each get builds a new array.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CustomerUserModuleMain[] ModuleMainsDemoArray
        {
            get { return CustomerUserModuleBase.ToArray(this.moduleMainsDemo); }
            set { this.moduleMainsDemo = CustomerUserModuleBase.ToDictionary(value); }
        }

        [XmlIgnore]
        public Dictionary<short, CustomerUserModuleSub> ModuleSubsDemo
        {
            get { return this.moduleSubsDemo; }
            set { this.moduleSubsDemo = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CustomerUserModuleSub[] ModuleSubsDemoArray
        {
            get { return CustomerUserModuleBase.ToArray(this.moduleSubsDemo); }
            set { this.moduleSubsDemo = CustomerUserModuleBase.ToDictionary(value); }
        }

        /// <summary>
        /// Returns the first entry for the module, or null when there is none or the list is null.
        /// </summary>
        public CustomerUserModuleMain GetModuleMain(short module)
        {
            if (this.ModuleMains != null)
                foreach (CustomerUserModuleMain moduleMain in this.ModuleMains)
                    if (moduleMain.Module == module)
                        return moduleMain;
            return null;
        }
    }
}
