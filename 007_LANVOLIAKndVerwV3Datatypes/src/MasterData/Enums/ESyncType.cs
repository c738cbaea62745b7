using System;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums
{
    [Serializable]
    public enum ESyncType
    {
        /// <summary>
        /// None is 0, the default; member order fixes the stored numbers, so append only.
        /// </summary>
        None,
        Extern,
        Backup,
        Classic,
        Main,
        MasterdataOnly,
        Subsystem,
        SubsystemSubSchema,
        SubsystemMainSchema,
        // Used by the clients; not in the first list.
        KS = 9,
        Master = 10,
        Vendor = 11,
        Both = 12,
        Datasync = 13,
        AdminSynchron = 14,
        AadOnlySynchron = 15,
        PartialSynchron = 16,
        FullSynchron = 17,
        // Names 005 uses for the members above.
        NONE = None,
    }
}
