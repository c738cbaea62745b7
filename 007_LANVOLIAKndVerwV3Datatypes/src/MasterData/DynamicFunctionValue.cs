/*
 * String-keyed master data entry carrying only its ID and a settable Bez.
 */
namespace LANVOLIA.KndVerw.V3.Datatypes.MasterData
{
    [System.Serializable]
    public class DynamicFunctionValue : MasterDataBaseWithoutBez<string>
    {
    }
}
