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
        SubsystemMainSchema
    }
}
