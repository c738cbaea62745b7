using System;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums
{
    [Serializable]
    public enum EEditMode
    {
        /// <summary>
        /// Standard is 0 and therefore the default for unset fields.
        /// </summary>
        Standard,
        Intern
    }
}
