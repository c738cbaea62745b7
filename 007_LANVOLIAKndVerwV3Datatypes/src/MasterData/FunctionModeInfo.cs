/*
 * Int-keyed master data entry with a settable Bez; FunctionInfo groups these by ID.
 */
using System;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [Serializable]
    public class FunctionModeInfo : MasterDataBaseWithoutBez<int>
    {
    }
}
