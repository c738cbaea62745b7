using System;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class RoleType : MasterDataBaseWithBez<ERoleType>
    {
    }

    /// <summary>
    /// An add-on of the master data (ID = EAddOn number).
    /// </summary>
    [System.Serializable]
    public class AddOn : MasterDataBaseWithBez<short>
    {
        public EAddOn EAddOn
        {
            get { return (EAddOn)this.ID; }
        }
    }

    /// <summary>
    /// A customer-management web service and how it is kept in step with the others.
    /// </summary>
    [System.Serializable]
    public class WebServiceUrl : MasterDataBaseWithBez<short>
    {
        public string Url { get; set; }
        public ESyncType SyncType { get; set; }
    }

    /// <summary>
    /// The session limits a new trader starts with.
    /// </summary>
    [System.Serializable]
    public class SessionDefaults
    {
        public int? MaxTimeSession { get; set; }
        public int? MaxTimeIdle { get; set; }
        public int? MaxHitsMinute { get; set; }
        public int? MaxHitsHour { get; set; }
        public int? MaxHitsDay { get; set; }
    }
}
