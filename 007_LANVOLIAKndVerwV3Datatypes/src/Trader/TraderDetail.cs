/*
 * Holds the full setup of a trader as serializable lists, session limits and contact fields, and
 * offers a deep copy and a lookup of one program by module number. Clone first copies the whole
 * object and then walks every key-definition list it can reach, under the programs, their extern
 * systems, the rights and the roles. It gives each definition in those lists the caller's language
 * manager.
 */
using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using MILATIA.Globalization;

namespace LANVOLIA.KndVerw.V3.Datatypes.Trader
{
    /// <summary>
    /// Everything a trader sets up: its programs (main modules) and rights (sub-modules), roles,
    /// web services, address keys and types, session limits and contact data.
    /// </summary>
    [Serializable]
    public class TraderDetail
    {
        public List<TraderModuleMain> ModuleMains { get; set; }
        public List<TraderModuleSub> ModuleSubs { get; set; }
        public List<TraderRole> Roles { get; set; }
        public List<TraderWebSvc> WebServices { get; set; }
        public List<LANVOLIA.KndVerw.V3.Datatypes.Customer.CustomerUserID> Customers { get; set; }
        public List<TraderAdrKey> AdrKeys { get; set; }
        public List<TraderAdrType> AdrTypes { get; set; }
        public List<string> ExternAdminAddresses { get; set; }

        /// <summary>
        /// These are the same five limits that SessionDefaults supplies for a new trader.
        /// </summary>
        public int? MaxHitsMinute { get; set; }
        public int? MaxHitsHour { get; set; }
        public int? MaxHitsDay { get; set; }
        public int? MaxTimeSession { get; set; }
        public int? MaxTimeIdle { get; set; }

        public string Memo { get; set; }
        public string AnsprP { get; set; }
        public string Tel { get; set; }
        public string EMail { get; set; }

        public bool CustomerUserUnique { get; set; }
        public bool DisableExternAdminAddressFilter { get; set; }

        /// <summary>
        /// Deep copy as it travels (the wire form); the key definitions in it get the language manager
        /// again (it is not copied).
        /// </summary>
        public TraderDetail Clone(LanguageManager languageManager)
        {
            TraderDetail clone = MILATIA.Cloner.XmlClone(this);
            // The lists are gathered first and updated in one pass afterwards. A null collection
            // at any level is skipped, and so is a null KeyDefinitions list.
            List<List<KeyDefinition>> lists = new List<List<KeyDefinition>>();
            if (clone.ModuleMains != null)
                foreach (TraderModuleMain moduleMain in clone.ModuleMains)
                {
                    lists.Add(moduleMain.KeyDefinitions);
                    if (moduleMain.ExternSystems != null)
                        foreach (TraderModuleMainExternSystem system in moduleMain.ExternSystems)
                            lists.Add(system.KeyDefinitions);
                }
            if (clone.ModuleSubs != null)
                foreach (TraderModuleSub moduleSub in clone.ModuleSubs)
                    lists.Add(moduleSub.KeyDefinitions);
            if (clone.Roles != null)
                foreach (TraderRole role in clone.Roles)
                    lists.Add(role.KeyDefinitions);
            // Example: two programs with one extern system each, plus one right, give five lists
            // here. Key definitions held anywhere else in the copy keep whatever the copy gave
            // them.
            foreach (List<KeyDefinition> list in lists)
                if (list != null)
                    foreach (KeyDefinition keyDefinition in list)
                        keyDefinition.LanguageManager = languageManager;
            return clone;
        }

        /// <summary>
        /// Returns the first program whose Module matches, so if a module number is duplicated, the
        /// later entries are never found. Returns null when ModuleMains is null or no program
        /// matches.
        /// </summary>
        public TraderModuleMain GetTraderModuleMain(short module)
        {
            if (this.ModuleMains != null)
                foreach (TraderModuleMain moduleMain in this.ModuleMains)
                    if (moduleMain.Module == module)
                        return moduleMain;
            return null;
        }
    }
}
