using System;
using System.Collections.Generic;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;

namespace LANVOLIA.KndVerw.V3.Datatypes.Trader
{
    /// <summary>
    /// What main and sub-modules of a trader share: the module number, the trader's own label,
    /// the key definitions and their settings, demo days, full licence and the external price.
    /// </summary>
    [Serializable]
    public class TraderModuleBase
    {
        public short Module { get; set; }
        public string Bez { get; set; }
        public EEditMode EditMode { get; set; }
        public List<KeyDefinition> KeyDefinitions { get; set; }
        public List<KeyValue> KeySettings { get; set; }
        public short? DateDemo { get; set; }
        public bool DateFull { get; set; }
        public string PriceExtern { get; set; }
    }
}
