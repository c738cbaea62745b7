/*
 * Master data entry whose ID is an EKeyType value, with a settable Bez.
 */
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class KeyType : MasterDataBaseWithoutBez<EKeyType>
    {
    }
}
