using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace LANVOLIA.KndVerw.V3.Datatypes.Trader
{
    /// <summary>
    /// How a trader presets an add-on for its users: which of its keys are offered.
    /// </summary>
    [Serializable]
    public class TraderModuleAddOnSetting
    {
        public short AddOn { get; set; }
        public EDefaultType DefaultType { get; set; }
        public bool Parameter { get; set; }
        public List<TraderModuleAddOnSettingKey> KeySettings { get; set; }
    }

    [Serializable]
    public class TraderModuleAddOnSettingKey
    {
        public int Key { get; set; }
        public EDefaultType DefaultType { get; set; }
        public EEditMode EditMode { get; set; }
        public EDefaultType SelectedType { get; set; }
    }
}
