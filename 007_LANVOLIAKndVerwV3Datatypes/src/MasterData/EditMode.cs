/*
 * Master data entry whose ID is an EEditMode value, with a settable Bez.
 */
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;

namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class EditMode : MasterDataBaseWithoutBez<EEditMode>
    {
    }
}
