using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace LANVOLIA.KndVerw.V3.Datatypes.Trader
{
    /// <summary>
    /// A role of a trader: the programs and rights it grants and its key settings.
    /// </summary>
    [Serializable]
    public class TraderRole
    {
        public int Role { get; set; }
        public string Bez { get; set; }
        public ERoleType RoleType { get; set; }
        public bool Available { get; set; }
        public EDefaultType DefaultType { get; set; }
        public EEditMode EditMode { get; set; }
        public List<short> ModuleMains { get; set; }
        public List<short> ModuleSubs { get; set; }
        public List<KeyDefinition> KeyDefinitions { get; set; }
        public List<KeyValue> KeySettings { get; set; }
    }

    /// <summary>
    /// A web service a trader's users may reach, and whether extern systems may edit through it.
    /// </summary>
    [Serializable]
    public class TraderWebSvc
    {
        public short WebSvc { get; set; }
        public bool ExternEdit { get; set; }
    }

    /// <summary>
    /// An address key the trader shows (and may require) for its users.
    /// </summary>
    [Serializable]
    public class TraderAdrKey
    {
        public short Key { get; set; }
        public bool Required { get; set; }
        public EEditMode EditMode { get; set; }
    }

    /// <summary>
    /// An address type the trader shows (and may require) for its users.
    /// </summary>
    [Serializable]
    public class TraderAdrType
    {
        public short Type { get; set; }
        public bool Required { get; set; }
        public EEditMode EditMode { get; set; }
    }

    /// <summary>
    /// One hit of the trader look-up.
    /// </summary>
    [Serializable]
    public class TraderSearchResult
    {
        public int TraderID { get; set; }
        public string Bez { get; set; }
        public short? CatalogID { get; set; }
        // The columns of 005's TraderLookupResultsGrid: the trader's name under the grid's key,
        // and the extern system (and its main module) the catalogue number belongs to.
        [System.Xml.Serialization.XmlIgnore]
        public string TraderDescription { get { return Bez; } set { Bez = value; } }
        public string ExternalSystemDescription { get; set; }
        public short ModuleMainID { get; set; }
    }
}
