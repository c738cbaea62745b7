using System;
using System.Collections.Generic;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    /// <summary>
    /// A right (sub-module) of the master data: the function it opens, the sub-modules it needs,
    /// and the programs (main modules) it is available in.
    /// </summary>
    [System.Serializable]
    public class ModuleSub : ModuleBase
    {
        public int? Function { get; set; }
        public int? FunctionMode { get; set; }
        public List<short> Dependencies { get; set; }
        public List<short> SystemAvailability { get; set; }
    }
}
