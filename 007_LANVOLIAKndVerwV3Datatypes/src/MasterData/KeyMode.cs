/*
 * Master data entry whose ID is an EKeyMode value, with a settable Bez.
 */
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class KeyMode : MasterDataBaseWithoutBez<EKeyMode>
    {
    }
}
