using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;

namespace LANVOLIA.KndVerw.V3.Datatypes.Response.MasterData.GetMasterData
{
    /// <summary>
    /// Answer to GetMasterDataRequest: every reference table of the customer management in the
    /// requested language, as lists (the client keys them by ID), plus the session defaults and
    /// the server time.
    /// </summary>
    [Serializable]
    public class GetMasterData
    {
        public List<ModuleMain> ModuleMains { get; set; }
        public List<ModuleSub> ModuleSubs { get; set; }
        public List<AddOn> AddOns { get; set; }
        public List<KeyDefinition> AddressKeys { get; set; }
        public List<AdrType> AddressTypes { get; set; }
        public List<CodeVersion> CodeVersions { get; set; }
        public List<Code> Codes { get; set; }
        public List<DefaultType> DefaultTypes { get; set; }
        public List<DynamicFunction> DynamicFunctions { get; set; }
        public List<EditMode> EditModes { get; set; }
        public List<ExternSystemType> ExternSystemTypes { get; set; }
        public List<KeyType> KeyTypes { get; set; }
        public List<KeyMode> KeyModes { get; set; }
        public List<Key> Keys { get; set; }
        public List<ResultColumn> ResultColumns { get; set; }
        public List<RoleType> RoleTypes { get; set; }
        public List<Search> Searchs { get; set; }
        public List<WebServiceUrl> WebServiceUrls { get; set; }
        public SessionDefaults SessionDefaultValues { get; set; }
        public DateTime SystemTime { get; set; }
    }
}
