/*
 * String-keyed master data with a settable Bez and one byte Parameter.
 */
using System;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class DynamicFunctionSub : MasterDataBaseWithoutBez<string>
    {
        public byte Parameter { get; set; }
    }
}
